/*
 * Sealed SymbolTable wrapper for the native view table; DefaultMember names Item as its indexer.
 */
using Solvania.Renvevel.Runtime;
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbViewTable")]
	[DefaultMember("Item")]
	public sealed class ViewTable : SymbolTable
	{
		internal ViewTable(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
