/*
 * SymbolTableRecord wrapper for AcDbUCSTableRecord. GetImpObj reinterprets the inherited pointer
 * as GcDbUCSTableRecord*, and the constructor passes the pointer and autoDelete to the base.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbUCSTableRecord")]
	public class UcsTableRecord : SymbolTableRecord
	{
		internal unsafe GcDbUCSTableRecord* GetImpObj()
		{
			return (GcDbUCSTableRecord*)UnmanagedObject.ToPointer();
		}
		protected internal UcsTableRecord(nint obj, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(obj, autoDelete)
		{
		}
	}
}
