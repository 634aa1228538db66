/*
 * Sealed SymbolTable wrapper for the native viewport table, enumerable through IEnumerable, with
 * Item as default member.
 */
using Solvania.Renvevel.Runtime;
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbViewportTable")]
	[DefaultMember("Item")]
	public sealed class ViewportTable : SymbolTable, IEnumerable
	{
		internal ViewportTable(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
