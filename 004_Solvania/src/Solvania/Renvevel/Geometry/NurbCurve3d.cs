/*
 * Managed wrapper for a native NURBS curve that derives from SplineEntity3d. Create is the public
 * entry point to the private constructor, and GetImpObj gives the typed native pointer. Each
 * tolerance-free overload fetches Tolerance.Global and forwards it to its tolerance-taking twin.
 * Those twins delegate the real work to Module1 helpers, which receive the native pointer together
 * with the managed arguments.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.Geometry
{
	[Solvania.Renvevel.Runtime.Wrapper("AcGeNurbCurve3d")]
	public sealed partial class NurbCurve3d : Solvania.Renvevel.Geometry.SplineEntity3d
	{
		internal unsafe GcGeNurbCurve3d* GetImpObj()
		{
			return (GcGeNurbCurve3d*)this.UnmanagedObject.ToPointer();
		}

		private NurbCurve3d(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base (unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Wraps an existing native pointer. autoDelete is passed through to the base to decide who
		/// owns that pointer.
		/// </summary>
		public static NurbCurve3d Create(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)]bool autoDelete)
		{
			return new NurbCurve3d(unmanagedPointer, autoDelete);
		}

		#region GetParametersOfC1Discontinuity
		#region GetParametersOfC1Discontinuity()
		public DoubleCollection GetParametersOfC1Discontinuity()
		{
			// This reads Tolerance.Global at call time, so the result follows whatever global
			// tolerance is current.
			Tolerance tol = Tolerance.Global;
			return GetParametersOfC1Discontinuity(tol);
		}
		#endregion
		#endregion

		#region GetParametersOfG1Discontinuity
		#region GetParametersOfG1Discontinuity()
		public DoubleCollection GetParametersOfG1Discontinuity()
		{
			Tolerance tol = Tolerance.Global;
			return GetParametersOfG1Discontinuity(tol);
		}
		#endregion
		#endregion

		#region SetFitData
		#region SetFitData(Solvania.Renvevel.Geometry.KnotCollection, Solvania.Renvevel.Geometry.Point3dCollection, Solvania.Renvevel.Geometry.Vector3d, Solvania.Renvevel.Geometry.Vector3d, bool)
		public void SetFitData(KnotCollection fitKnots, Point3dCollection fitPoints, Vector3d startTangent, Vector3d endTangent, [MarshalAs(UnmanagedType.U1)]bool periodic)
		{
			Tolerance tol = Tolerance.Global;
			SetFitData(fitKnots,fitPoints,startTangent,endTangent,tol,periodic);
		}
		#endregion
		#region SetFitData(Solvania.Renvevel.Geometry.Point3dCollection, Solvania.Renvevel.Geometry.Vector3d, Solvania.Renvevel.Geometry.Vector3d)
		public void SetFitData(Point3dCollection fitPoints, Vector3d startTangent, Vector3d endTangent)
		{
			Tolerance tol = Tolerance.Global;
			SetFitData(fitPoints,startTangent,endTangent,tol);
		}
		#endregion
		#region SetFitData(int, Solvania.Renvevel.Geometry.Point3dCollection)
		public void SetFitData(int degree, Point3dCollection fitPoints)
		{
			Tolerance tol = Tolerance.Global;
			SetFitData(degree, fitPoints, tol);
		}
		#endregion
		#endregion

		public unsafe DoubleCollection GetParametersOfC1Discontinuity(Tolerance tolerance)
		{
			// Selector 1 asks GeSplineDiscontinuities for C1 breaks. The G1 method passes 2
			// instead. The returned values are wrapped in a new DoubleCollection.
			return new DoubleCollection(Module1.GeSplineDiscontinuities(GetImpObj(), 1, tolerance));
		}

		public unsafe DoubleCollection GetParametersOfG1Discontinuity(Tolerance tolerance)
		{
			return new DoubleCollection(Module1.GeSplineDiscontinuities(GetImpObj(), 2, tolerance));
		}

		public unsafe void SetFitData(KnotCollection fitKnots, Point3dCollection fitPoints, Vector3d startTangent, Vector3d endTangent, Tolerance tolerance, [MarshalAs(UnmanagedType.U1)] bool periodic)
		{
			// This overload is the only one that passes fit knots and a caller-chosen periodic
			// flag. Its trailing 0 is the degree slot, which the degree overload fills instead.
			Module1.GeSplineSetFitData(GetImpObj(), fitKnots, fitPoints, startTangent, endTangent, tolerance, periodic, 0);
		}

		public unsafe void SetFitData(Point3dCollection fitPoints, Vector3d startTangent, Vector3d endTangent, Tolerance tolerance)
		{
			// Knots are passed as null and periodic as false, so only the points, the two tangents
			// and the tolerance are supplied.
			Module1.GeSplineSetFitData(GetImpObj(), null, fitPoints, startTangent, endTangent, tolerance, false, 0);
		}

		public unsafe void SetFitData(int degree, Point3dCollection fitPoints, Tolerance tolerance)
		{
			// Both the knots and the tangents go as null, and the degree takes the last slot. For
			// example, SetFitData(3, pts) sends degree 3 with Tolerance.Global.
			Module1.GeSplineSetFitData(GetImpObj(), null, fitPoints, null, null, tolerance, false, degree);
		}
	}
}
