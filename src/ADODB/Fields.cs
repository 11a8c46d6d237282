/*
 * Declares a COM collection interface extending Fields20, whose Item indexer on dispatch id 0
 * takes a VARIANT index and returns a Field; Update is dispatch id 5.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ADODB;

[Guid("00000564-0000-0010-8000-00AA006D2EA4")]
[ComImport]
[TypeIdentifier]
public interface Fields : Fields20
{
	[IndexerName("Item")]
	[DispId(0)]
	Field this[[In][MarshalAs(UnmanagedType.Struct)] object Index]
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(5)]
	void Update();
}
