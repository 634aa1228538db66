/*
 * Disposable wrapper for a native underlay item and the base of DgnUnderlayItem. Deletion passes
 * the typed pointer to Module1.delete, and subclasses inherit that step unchanged.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbUnderlayItem")]
	public class UnderlayItem : DisposableWrapper
	{
		internal unsafe GcDbUnderlayItem* GetImpObj()
		{
			return (GcDbUnderlayItem*)UnmanagedObject.ToPointer();
		}

		internal UnderlayItem(nint pImpObj, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(pImpObj, autoDelete)
		{
		}

		protected override void DeleteUnmanagedObject()
		{
			unsafe
			{
				Module1.delete(GetImpObj());
			}
		}
	}
}
