/*
 * UnderlayItem subclass for AcDbDgnUnderlayItem. GetImpObj views the inherited pointer as
 * GcDbDgnUnderlayItem*, and deletion is inherited, so disposal goes through the Module1.delete
 * call in UnderlayItem.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbDgnUnderlayItem")]
	public class DgnUnderlayItem : UnderlayItem
	{
		internal unsafe GcDbDgnUnderlayItem* GetImpObj()
		{
			return (GcDbDgnUnderlayItem*)UnmanagedObject.ToPointer();
		}

		internal DgnUnderlayItem(nint pImpObj, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(pImpObj, autoDelete)
		{
		}
	}
}
