/*
 * Declares a COM interface, matched to its native type by GUID, that extends Field20 and
 * redeclares Value on dispatch id 0 as the default member, passed as a VARIANT.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ADODB;

[DefaultMember("Value")]
[Guid("00000569-0000-0010-8000-00AA006D2EA4")]
[ComImport]
[TypeIdentifier]
public interface Field : Field20
{
	[DispId(0)]
	object Value
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
		[param: MarshalAs(UnmanagedType.Struct)]
		[param: In]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		set;
	}
}
