/*
 * Sealed SymbolTable wrapper for AcDbUCSTable, with Item as its default member. The constructor
 * forwards the native pointer and autoDelete flag.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[DefaultMember("Item")]
	[Wrapper("AcDbUCSTable")]
	public sealed class UcsTable : SymbolTable, IEnumerable
	{
		internal UcsTable(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
