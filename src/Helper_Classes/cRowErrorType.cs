using System.Text.RegularExpressions;
using IdeaBlade.Persistence;

namespace FrontEnd.Helper_Classes
{
    /// <summary>
    /// Sorts the RowError text of an entity whose save failed into the kinds of database error the
    /// save repair handles: primary key, check constraint, foreign key / reference. Both the server's
    /// wording ("Violation of PRIMARY KEY constraint 'PK_X'", "conflicted with the CHECK constraint")
    /// and the local engine's ("CHECK constraint failed", "FOREIGN KEY constraint failed") are recognised.
    /// </summary>
    public static class cRowErrorType
    {
        static bool Has(Entity pEntity, params string[] parts)
        {
            string text = pEntity == null ? null : pEntity.RowError;
            if (string.IsNullOrEmpty(text)) return false;
            foreach (string part in parts)
                if (text.IndexOf(part, System.StringComparison.OrdinalIgnoreCase) >= 0) return true;
            return false;
        }

        public static bool isPrimaryKey(Entity pEntity)
        {
            return Has(pEntity, "PRIMARY KEY constraint", "PRIMARY KEY must be unique", "PK_");
        }

        public static bool isCheckConstraint(Entity pEntity)
        {
            return Has(pEntity, "CHECK constraint");
        }

        public static bool isForeignKeyOrReference(Entity pEntity)
        {
            return Has(pEntity, "FOREIGN KEY constraint", "REFERENCE constraint");
        }

        /// <summary>
        /// The key value named by the cache's duplicate-key message, e.g. "-12" from "Column 'Id' is
        /// constrained to be unique.  Value '-12' is already present."; "" when the message has none.
        /// </summary>
        public static string ColumnConstrainedUnique_ID(string message)
        {
            if (message == null) return "";
            Match m = Regex.Match(message, @"is constrained to be unique\.\s*Value '([^']*)'");
            return m.Success ? m.Groups[1].Value : "";
        }
    }
}
