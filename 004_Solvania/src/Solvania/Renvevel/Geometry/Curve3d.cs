using System;
using System.Numerics;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Internal;

namespace Solvania.Renvevel.Geometry {
	[Wrapper("AcGeCurve3d")]
	public abstract partial class Curve3d : Entity3d {
		#region Constructors
		/// <summary>
		/// Abstract base for 3D curve wrappers; subclasses pass the native pointer and ownership
		/// flag straight through.
		/// </summary>
		internal unsafe Curve3d (IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete) {
		}
		#endregion
		#region Internal Operators and Properties
		/// <summary>
		/// Reinterprets the same native pointer as the curve type; it must point to a curve object
		/// for this cast to hold.
		/// </summary>
		internal unsafe GcGeCurve3d* GetImpObj () {
			return (GcGeCurve3d*)this.UnmanagedObject.ToPointer ();
		}
		#endregion
		#region Public Methods

		/// <summary>
		/// Every overload below without a tolerance argument reads Tolerance.Global at call time
		/// and forwards to the overload that takes one.
		/// </summary>
		public double GetArea (double startingParameter, double endingParameter) {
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

		/// <summary>
		/// Returns an array because a curve-to-curve projection can give more than one closest
		/// point.
		/// </summary>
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

		/// <summary>
		/// The plane out value comes from the tolerance overload unchanged.
		/// </summary>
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

		#endregion // Public Methods
	}
}
