/*
 * Sealed SymbolTable subclass with only an internal constructor, so instances are created inside
 * this assembly; it restates IEnumerable and names Item as the default member.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[DefaultMember("Item")]
	[Wrapper("AcDbDimStyleTable")]
	public sealed class DimStyleTable : SymbolTable, IEnumerable
	{
		internal DimStyleTable(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
