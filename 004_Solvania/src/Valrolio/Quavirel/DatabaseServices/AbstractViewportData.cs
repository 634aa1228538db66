/*
 * Wraps a native abstract viewport data object on top of AbstractViewPE. GetImpObj reinterprets
 * the stored handle as a typed native pointer, and GetClass returns runtime class information.
 */
using System;
using Valrolio.Quavirel.Runtime;
using Valrolio.Quavirel.Geometry;

namespace Valrolio.Quavirel.DatabaseServices {
	//
	//=============================================================================
	//
	//    DbAbstractViewportData
	//
	//=============================================================================
	//
	[Wrapper("AcDbAbstractViewportData")]
	[Obsolete("This API will be removed in a future release.")]
	public class AbstractViewportData : AbstractViewPE
	{
		internal unsafe GcDbAbstractViewportData* GetImpObj() {
			IntPtr ptr = this.UnmanagedObject;
			return (GcDbAbstractViewportData*)ptr.ToPointer();
		}

		unsafe public static RXClass GetClass()
		{
			// Each call builds a new RXClass around the pointer from Module1.aeot(), with false as
			// the second argument.
			IntPtr pRXClass = new IntPtr(Module1.aeot());
			return new RXClass(pRXClass, false);
		}
	}
}
