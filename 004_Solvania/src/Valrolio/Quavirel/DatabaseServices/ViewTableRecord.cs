/*
 * Wraps a native view table record on AbstractViewTableRecord; GetImpObj casts the base's stored
 * pointer to the record type, and the constructor forwards pointer and ownership flag unchanged.
 */
using System;

using Valrolio.Quavirel.Geometry;
using Valrolio.Quavirel.Runtime;
using Valrolio.Quavirel.ComponentModel;
using Valrolio.Quavirel.Colors;

namespace Valrolio.Quavirel.DatabaseServices
{
	[Wrapper("AcDbViewTableRecord")]
	public class ViewTableRecord : AbstractViewTableRecord
	{
		internal unsafe GcDbViewTableRecord* GetImpObj()
		{
			return (GcDbViewTableRecord*)UnmanagedObject.ToPointer();
		}

		protected internal ViewTableRecord(IntPtr obj, bool autoDelete) 
			: base(obj, autoDelete)
		{
		}

	}
}
