using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ADODB;

/// <summary>
/// The ADO base interfaces that Field20 and Fields extend; no member of theirs is called.
/// </summary>
[Guid("00000534-0000-0010-8000-00AA006D2EA4")]
[ComImport]
[TypeIdentifier]
public interface _ADO
{
}

[Guid("0000054D-0000-0010-8000-00AA006D2EA4")]
[ComImport]
[TypeIdentifier]
public interface Fields20
{
}
