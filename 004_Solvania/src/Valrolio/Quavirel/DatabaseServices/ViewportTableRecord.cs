/*
 * Wraps a native viewport table record as an AbstractViewTableRecord. GetImpObj gives typed access
 * to the pointer held in UnmanagedObject, and the constructor passes pointer and ownership flag
 * straight to the base. The class adds a ToneOperatorParameters property with both getter and
 * setter.
 */
using System;
using Valrolio.Quavirel.Geometry;
using Valrolio.Quavirel.Colors;

using Valrolio.Quavirel.ComponentModel;
using Valrolio.Quavirel.Runtime;
using Valrolio.Quavirel.GraphicsInterface;
using Exception = Valrolio.Quavirel.Runtime.Exception;

namespace Valrolio.Quavirel.DatabaseServices
{
	[Wrapper("AcDbViewportTableRecord")]
	public class ViewportTableRecord : AbstractViewTableRecord
	{
		internal unsafe GcDbViewportTableRecord* GetImpObj()
		{
			return (GcDbViewportTableRecord*)UnmanagedObject.ToPointer();
		}

		protected internal ViewportTableRecord(IntPtr obj, bool autoDelete)
			: base(obj, autoDelete)
		{
		}

		public ToneOperatorParameters ToneOperatorParameters
		{
			get
			{
                throw new Exception(ErrorStatus.NotImplementedYet);
			}
			set
			{
                throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}
	}
}
