/*
 * Declares a COM interface extending _ADO whose Value property sits on dispatch id 0; both
 * accessors are runtime-implemented and pass the object as a VARIANT.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ADODB;

[DefaultMember("Value")]
[Guid("0000054C-0000-0010-8000-00AA006D2EA4")]
[ComImport]
[TypeIdentifier]
public interface Field20 : _ADO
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
