/*
 * Sealed SymbolTable wrapper registered under AcDbTextStyleTable. DefaultMember names Item as its
 * indexer, and the internal constructor only forwards the native pointer and autoDelete flag.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[DefaultMember("Item")]
	[Wrapper("AcDbTextStyleTable")]
	public sealed class TextStyleTable : SymbolTable, IEnumerable
	{
		internal TextStyleTable(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
