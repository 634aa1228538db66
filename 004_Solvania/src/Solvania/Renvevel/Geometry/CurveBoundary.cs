/*
 * Wraps a native curve boundary whose unmanaged object is held through DisposableWrapper. The
 * contour is set either through Contour, which unpacks a CurveBoundaryData, or through Set
 * directly, and both convert the managed curve wrappers to raw pointers before one native call.
 * Clone asks the native side for a copy and wraps it, and DeleteUnmanagedObject releases the
 * object through the generic entity delete routine.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.Geometry
{
	[Wrapper("AcGeCurveBoundary")]
	public sealed partial class CurveBoundary : DisposableWrapper, ICloneable
	{
		internal unsafe GcGeCurveBoundary* GetImpObj()
		{
			return (GcGeCurveBoundary*)base.UnmanagedObject.ToPointer();
		}

		protected CurveBoundary(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		internal static CurveBoundary Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new CurveBoundary(unmanagedPointer, autoDelete);
		}

		/// <summary>
		/// Hands the curves and their orientations to the native boundary, which keeps them.
		/// </summary>
		internal unsafe void Set(int numElements, Entity3d[] curve3ds, Curve2d[] curve2ds, bool orientation3d, bool orientation2d)
		{
			// A null array becomes an empty pointer array and each null element becomes
			// IntPtr.Zero. Null inputs therefore reach the native call as zero pointers instead of
			// throwing here.
			IntPtr[] pCurve3ds = new IntPtr[curve3ds == null ? 0 : curve3ds.Length];
			for (int i = 0; i < pCurve3ds.Length; i++)
				pCurve3ds[i] = curve3ds[i] == null ? IntPtr.Zero : curve3ds[i].UnmanagedObject;
			IntPtr[] pCurve2ds = new IntPtr[curve2ds == null ? 0 : curve2ds.Length];
			for (int i = 0; i < pCurve2ds.Length; i++)
				pCurve2ds[i] = curve2ds[i] == null ? IntPtr.Zero : curve2ds[i].UnmanagedObject;
			// numElements is forwarded as given and is not compared with either array's length.
			Module1.GeCurveBoundarySet(GetImpObj(), numElements, pCurve3ds, pCurve2ds, orientation3d, orientation2d);
		}

		protected override unsafe void DeleteUnmanagedObject()
		{
			Module1.GeEntityDelete(GetImpObj());
		}

		public unsafe object Clone()
		{
			// The copy is wrapped with autoDelete true, so the new wrapper is marked as owning its
			// own native object, separate from this one.
			return Create((IntPtr)Module1.GeEntityCopy(GetImpObj()), true);
		}

		public CurveBoundaryData Contour
		{
			set
			{
				// Contour declares only a setter; nothing in this class reads the contour back.
				Set(value.numElements, value.curve3ds, value.curve2ds, value.orientation3d, value.orientation2d);
			}
		}
	}
}
