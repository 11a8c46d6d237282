// Namespaces of the model that the program imports (using directives and aliases) without using any of their
// members. Each holds one small type so that the imports resolve.
namespace Model.AST { public static class AstNamespace { } }
namespace Model.Commands { public static class CommandsNamespace { } }
namespace Model.Entity { public static class EntityNamespace { } }
namespace Model.Enums { public static class EnumsNamespace { } }
namespace Model.Hydra { public static class HydraNamespace { } }
namespace Model.Invalid { public static class InvalidNamespace { } }
namespace Model.LocalModel { public static class LocalModelNamespace { } }
namespace Model.MercuryShield { public static class MercuryShieldNamespace { } }
namespace Model.NonPersistent { public static class NonPersistentNamespace { } }
namespace Model.Order { public static class OrderNamespace { } }
namespace Model.Security { public static class SecurityNamespace { } }
namespace Model.Support { public static class SupportNamespace { } }
namespace Model.Transaction { public static class TransactionNamespace { } }
namespace Model.ViewSpecific { public static class ViewSpecificNamespace { } }
