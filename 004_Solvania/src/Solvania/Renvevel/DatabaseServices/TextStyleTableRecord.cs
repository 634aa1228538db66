/*
 * SymbolTableRecord wrapper for AcDbTextStyleTableRecord. GetImpObj reinterprets the shared
 * UnmanagedObject pointer as GcDbTextStyleTableRecord* without any check, and the constructor
 * passes the pointer and autoDelete straight to the base.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbTextStyleTableRecord")]
	public class TextStyleTableRecord : SymbolTableRecord
	{
		internal unsafe GcDbTextStyleTableRecord* GetImpObj()
		{
			return (GcDbTextStyleTableRecord*)UnmanagedObject.ToPointer();
		}
		protected internal TextStyleTableRecord(nint obj, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(obj, autoDelete)
		{
		}
	}
}
