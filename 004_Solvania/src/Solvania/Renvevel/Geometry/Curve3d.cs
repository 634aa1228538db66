/*
 * Wraps a native 3D curve and exposes queries on it: area between parameters, closest and
 * projected points, projections onto planes, trimmed offsets, and tests for closed, planar,
 * linear, degenerate and on-curve. Each query without a Tolerance reads Tolerance.Global and calls
 * its tolerance overload, which passes this curve's native pointer to a Module1 function. Pointers
 * the native side returns are wrapped with autoDelete true, so each result owns its native object.
 * The internal Create makes a non-owning wrapper instead. Derived wrappers such as LinearEntity3d
 * reinterpret the same native pointer through their own GetImpObj.
 */
using System;
using System.Numerics;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Internal;

namespace Solvania.Renvevel.Geometry {
	[Wrapper("AcGeCurve3d")]
	public abstract partial class Curve3d : Entity3d {
		#region Constructors
		internal unsafe Curve3d (IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete) {
		}
		#endregion
		#region Internal Operators and Properties
		/// <summary>
		/// Views the shared native pointer as a curve. Calls inside this class bind to this version
		/// even though derived classes declare their own GetImpObj.
		/// </summary>
		internal unsafe GcGeCurve3d* GetImpObj () {
			return (GcGeCurve3d*)this.UnmanagedObject.ToPointer ();
		}
		#endregion
		#region Public Methods

		public double GetArea (double startingParameter, double endingParameter) {
			// Like every overload here without a tolerance, this reads Tolerance.Global at call
			// time, so a later change to the global value affects later calls.
			Tolerance tol = Tolerance.Global;
			return GetArea (startingParameter, endingParameter, tol);
		}

		public PointOnCurve3d GetNormalPoint (Point3d point) {
			Tolerance tol = Tolerance.Global;
			return GetNormalPoint (point, tol);
		}

		public Entity3d GetOrthoProjectEntity (Plane projectionPlane) {
			Tolerance tol = Tolerance.Global;
			return GetOrthoProjectEntity (projectionPlane, tol);
		}

		public double GetParameterOf (Point3d point) {
			Tolerance tol = Tolerance.Global;
			return GetParameterOf (point, tol);
		}

		public PointOnCurve3d GetProjectedClosestPointTo (Point3d point, Vector3d projectDirection) {
			Tolerance tol = Tolerance.Global;
			return GetProjectedClosestPointTo (point, projectDirection, tol);
		}

		public PointOnCurve3d[] GetProjectedClosestPointTo (Curve3d curve3d, Vector3d projectDirection) {
			Tolerance tol = Tolerance.Global;
			return GetProjectedClosestPointTo (curve3d, projectDirection, tol);
		}

		public Entity3d GetProjectedEntity (Plane projectionPlane, Vector3d projectDirection) {
			Tolerance tol = Tolerance.Global;
			return GetProjectedEntity (projectionPlane, projectDirection, tol);
		}

		public Curve3d [] GetTrimmedOffset (double distance, Vector3d planeNormal, OffsetCurveExtensionType extensionType) {
			Tolerance tol = Tolerance.Global;
			return GetTrimmedOffset (distance, planeNormal, extensionType, tol);
		}

		public bool IsClosed () {
			Tolerance tol = Tolerance.Global;
			return IsClosed (tol);
		}

		public bool IsCoplanarWith (Curve3d curve3d, out Plane plane) {
			Tolerance tol = Tolerance.Global;
			return IsCoplanarWith (curve3d, out plane, tol);
		}

		public bool IsDegenerate (out Entity3d result) {
			Tolerance tol = Tolerance.Global;
			return IsDegenerate (out result, tol);
		}

		public bool IsLinear (out Line3d line) {
			Tolerance tol = Tolerance.Global;
			return IsLinear (out line, tol);
		}

		public bool IsOn (Point3d point, out double value) {
			Tolerance tol = Tolerance.Global;
			return IsOn (point, out value, tol);
		}

		public bool IsOn (double value) {
			Tolerance tol = Tolerance.Global;
			return IsOn (value, tol);
		}

		public bool IsOn (Point3d point) {
			Tolerance tol = Tolerance.Global;
			return IsOn (point, tol);
		}

		public bool IsPlanar (out Plane plane) {
			Tolerance tol = Tolerance.Global;
			return IsPlanar (out plane, tol);
		}

		/// <summary>
		/// The tolerance overloads ask the engine; entities it hands back belong to their new
		/// wrappers.
		/// </summary>
		public unsafe double GetArea (double startParameter, double endParameter, Tolerance tolerance) {
			// The area comes straight from the native call, and no wrapper is created.
			return Module1.GeCurve3dArea (GetImpObj (), startParameter, endParameter, tolerance);
		}

		public unsafe PointOnCurve3d GetNormalPoint (Point3d point, Tolerance tolerance) {
			GcGePointOnCurve3d* pPoint = Module1.GeCurve3dNormalPoint (GetImpObj (), point, tolerance);
			// A null native pointer becomes null instead of a wrapper, so callers must check the
			// result.
			return pPoint == null ? null : PointOnCurve3d.Create ((IntPtr)pPoint, true);
		}

		public unsafe Entity3d GetOrthoProjectEntity (Plane projectionPlane, Tolerance tolerance) {
			// Passing null as the direction is what separates this from GetProjectedEntity, which
			// passes the address of its own direction.
			return Entity3d.Create ((IntPtr)Module1.GeCurve3dProjectedEntity (GetImpObj (), projectionPlane.GetImpObj (), null, tolerance), true);
		}

		public unsafe double GetParameterOf (Point3d point, Tolerance tolerance) {
			return Module1.GeCurve3dParameterOf (GetImpObj (), point, tolerance);
		}

		public unsafe PointOnCurve3d GetProjectedClosestPointTo (Point3d point, Vector3d projectDirection, Tolerance tolerance) {
			GcGePointOnCurve3d* pPoint = Module1.GeCurve3dProjectedClosestPoint (GetImpObj (), point, projectDirection, tolerance);
			return pPoint == null ? null : PointOnCurve3d.Create ((IntPtr)pPoint, true);
		}

		public unsafe PointOnCurve3d[] GetProjectedClosestPointTo (Curve3d curve3d, Vector3d projectDirection, Tolerance tolerance) {
			// The native call returns one pointer per closest point, and each becomes an owning
			// wrapper. An empty array gives an empty result, and two pointers give two wrappers.
			IntPtr[] points = Module1.GeCurve3dProjectedClosestPoints (GetImpObj (), curve3d.GetImpObj (), projectDirection, tolerance);
			PointOnCurve3d[] result = new PointOnCurve3d[points.Length];
			for (int i = 0; i < points.Length; i++)
				result[i] = PointOnCurve3d.Create (points[i], true);
			return result;
		}

		public unsafe Entity3d GetProjectedEntity (Plane projectionPlane, Vector3d projectDirection, Tolerance tolerance) {
			// projectDirection is a by-value parameter, so its address stays valid for the whole
			// native call.
			return Entity3d.Create ((IntPtr)Module1.GeCurve3dProjectedEntity (GetImpObj (), projectionPlane.GetImpObj (), &projectDirection, tolerance), true);
		}

		public unsafe Curve3d [] GetTrimmedOffset (double distance, Vector3d planeNormal, OffsetCurveExtensionType extensionType, Tolerance tolerance) {
			// The extension type crosses to native code as its int value. Each returned pointer is
			// wrapped by Entity3d.Create and cast to Curve3d.
			IntPtr[] curves = Module1.GeCurve3dTrimmedOffset (GetImpObj (), distance, planeNormal, (int)extensionType, tolerance);
			Curve3d[] result = new Curve3d[curves.Length];
			for (int i = 0; i < curves.Length; i++)
				result[i] = (Curve3d)Entity3d.Create (curves[i], true);
			return result;
		}

		public unsafe bool IsClosed (Tolerance tolerance) {
			return Module1.GeCurve3dIsClosed (GetImpObj (), tolerance);
		}

		public unsafe bool IsCoplanarWith (Curve3d curve3d, out Plane plane, Tolerance tolerance) {
			GcGePlane* pPlane = Module1.GeCurve3dCoplanarPlane (GetImpObj (), curve3d.GetImpObj (), tolerance);
			// The plane is set only when the native call found one, and the return value mirrors
			// that, so false always comes with a null plane.
			plane = pPlane == null ? null : Plane.Create ((IntPtr)pPlane, true);
			return pPlane != null;
		}

		public unsafe bool IsDegenerate (out Entity3d result, Tolerance tolerance) {
			// The degenerate form is wrapped and owned, and the return value reports whether a
			// wrapper came back.
			result = Entity3d.Create ((IntPtr)Module1.GeCurve3dDegenerateEntity (GetImpObj (), tolerance), true);
			return result != null;
		}

		public unsafe bool IsLinear (out Line3d line, Tolerance tolerance) {
			GcGeLine3d* pLine = Module1.GeCurve3dLine (GetImpObj (), tolerance);
			// Follows the same pattern as IsCoplanarWith: a null native line gives a null out
			// value and false.
			line = pLine == null ? null : Line3d.Create ((IntPtr)pLine, true);
			return pLine != null;
		}

		public unsafe bool IsOn (Point3d point, out double value, Tolerance tolerance) {
			// Makes two separate native calls. value holds the point's parameter whether or not
			// the point lies on the curve, so rely on it only when the method returns true.
			value = Module1.GeCurve3dParameterOf (GetImpObj (), point, tolerance);
			return Module1.GeCurve3dIsOn (GetImpObj (), point, tolerance);
		}

		public unsafe bool IsOn (double value, Tolerance tolerance) {
			return Module1.GeCurve3dIsOnParameter (GetImpObj (), value, tolerance);
		}

		public unsafe bool IsOn (Point3d point, Tolerance tolerance) {
			return Module1.GeCurve3dIsOn (GetImpObj (), point, tolerance);
		}

		public unsafe bool IsPlanar (out Plane plane, Tolerance tolerance) {
			// Planarity is asked as coplanarity of the curve with itself, so the same native call
			// as IsCoplanarWith yields the plane.
			GcGePlane* pPlane = Module1.GeCurve3dCoplanarPlane (GetImpObj (), GetImpObj (), tolerance);
			plane = pPlane == null ? null : Plane.Create ((IntPtr)pPlane, true);
			return pPlane != null;
		}

		/// <summary>
		/// A wrapper that does not own the native curve.
		/// </summary>
		internal static unsafe Curve3d Create (GcGeCurve3d* unmanagedPointer) {
			return (Curve3d)Entity3d.Create ((IntPtr)unmanagedPointer, false);
		}

		#endregion // Public Methods
	}
}
