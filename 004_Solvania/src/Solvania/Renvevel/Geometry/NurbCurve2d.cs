/*
 * Wraps a native 2D NURBS curve. Both discontinuity queries go to one native routine that receives
 * 1 for the C1 query and 2 for the G1 query, and its result is wrapped in a new DoubleCollection.
 * SetFitData forwards fit points, end tangents and tolerance to the native fit routine. Each
 * overload without a tolerance supplies Tolerance.Global.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.Geometry
{
	[Wrapper("AcGeNurbCurve2d")]
	public sealed partial class NurbCurve2d : SplineEntity2d
	{
		private NurbCurve2d(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		internal unsafe GcGeNurbCurve2d* GetImpObj()
		{
			return (GcGeNurbCurve2d*)base.UnmanagedObject.ToPointer();
		}

		public static NurbCurve2d Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			return new NurbCurve2d(unmanagedPointer, autoDelete);
		}

		public DoubleCollection GetParametersOfC1Discontinuity()
		{
			Tolerance tolerance = Tolerance.Global;
			return GetParametersOfC1Discontinuity(tolerance);
		}

		public DoubleCollection GetParametersOfG1Discontinuity()
		{
			Tolerance tolerance = Tolerance.Global;
			return GetParametersOfG1Discontinuity(tolerance);
		}

		public void SetFitData(Point2dCollection fitPoints, Vector2d startTangent, Vector2d endTangent)
		{
			Tolerance tolerance = Tolerance.Global;
			SetFitData(fitPoints, startTangent, endTangent, tolerance);
		}

		/// <summary>
		/// A constant false that reads no native state.
		/// </summary>
		public bool EvalMode => false;

		public unsafe DoubleCollection GetParametersOfC1Discontinuity(Tolerance tolerance)
		{
			// The code 1 is the only thing that separates this query from the G1 one below.
			return new DoubleCollection(Module1.GeSplineDiscontinuities(GetImpObj(), 1, tolerance));
		}

		public unsafe DoubleCollection GetParametersOfG1Discontinuity(Tolerance tolerance)
		{
			// Same native routine as the C1 query, with code 2.
			return new DoubleCollection(Module1.GeSplineDiscontinuities(GetImpObj(), 2, tolerance));
		}

		public unsafe void SetFitData(Point2dCollection fitPoints, Vector2d startTangent, Vector2d endTangent, Tolerance tolerance)
		{
			// Only 2D fit points reach the native call. The second argument is null, and the last
			// two arguments are fixed at false and 0 by this overload.
			Module1.GeSplineSetFitData(GetImpObj(), null, fitPoints, startTangent, endTangent, tolerance, false, 0);
		}
	}
}
