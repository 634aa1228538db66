/*
 * Value type that carries a spline's fit settings: degree, fit points, fit tolerance, end tangents
 * with a flag saying whether they exist, knot parameterization and periodicity. Each setting sits
 * in an internal field behind a plain get/set property. IsEqualTo is the single comparison
 * routine: the parameterless overload, == and != all feed it Tolerance.Global. A default instance
 * has a null fitPoints until InitializeFitPoints runs.
 */
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
	public struct FitData
	{
		internal int degree;
		internal Vector3d endTangent;
		internal Point3dCollection fitPoints;
		internal double fitTolerance;
		internal Vector3d startTangent;
		internal bool tangentsExist;
		internal KnotParameterizationEnum knotParam;
		internal bool periodic;

		/// <summary>
		/// This must run before GetFitPoints if callers expect a collection, because a default
		/// struct holds null here.
		/// </summary>
		internal void InitializeFitPoints()
		{
			fitPoints = new Point3dCollection();
		}

		/// <summary>
		/// This returns the stored collection reference, so changes made through it show up in this
		/// struct's copy of the data.
		/// </summary>
		public Point3dCollection GetFitPoints()
		{
			return fitPoints;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsEqualTo(FitData other, Tolerance tolerance)
		{
			// Checks run cheapest first, integer degree and the tangent flag, and the method
			// returns false at the first mismatch.
			if (degree == other.degree &&
				tangentsExist == other.tangentsExist)
			{
				// The fit tolerances must differ by less than 1e-15 in either direction: 0.01
				// against 0.01 passes, but 0.01 against 0.0100001 fails.
				if ((fitTolerance - other.fitTolerance) < 1.0e-15 &&
					(fitTolerance - other.fitTolerance) > -1.0e-15)
				{
					if (startTangent.IsEqualTo(other.startTangent, tolerance))
					{
						if (endTangent.IsEqualTo(other.endTangent, tolerance))
						{
							// The fit points are compared using this struct's own fitTolerance for
							// both tolerance parts, not the caller's tolerance. For example, with
							// fitTolerance 0.01, points 0.005 apart count as equal.
							if (Point3dCollection.IsEqualTo(fitPoints, other.fitPoints, new Tolerance(fitTolerance, fitTolerance)))
							{
								return true;
							}
						}
					}
				}
			}
			
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsEqualTo(FitData other)
		{
			Tolerance tol = Tolerance.Global;
			return IsEqualTo(other, tol);
		}

		[return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(FitData a, FitData b)
		{
			// == and != both use Tolerance.Global, so a change to the global tolerance changes the
			// result of these operators.
			Tolerance tol = Tolerance.Global;
			return a.IsEqualTo(b, tol);
		}
		
		[return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(FitData a, FitData b)
		{
			Tolerance tol = Tolerance.Global;
			return !a.IsEqualTo(b, tol);
		}

		//Properties
		public int Degree
		{
			get
			{
				return degree;
			}

			set
			{
				degree = value;
			}
		}

		public Vector3d EndTangent
		{
			get
			{
				return endTangent;
			}

			set
			{
				endTangent = value;
			}
		}

		[UnitType(UnitType.Distance)]
		public double FitTolerance
		{
			get
			{
				return fitTolerance;
			}

			set
			{
				fitTolerance = value;
			}
		}

		public Vector3d StartTangent
		{
			get
			{
				return startTangent;
			}

			set
			{
				startTangent = value;
			}
		}

		public bool TangentsExist
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return tangentsExist;
			}

			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				tangentsExist = value;
			}
		}

		public KnotParameterizationEnum KnotParam
		{
			get
			{
				return knotParam;
			}

			set
			{
				knotParam = value;
			}
		}

		public bool Periodic
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return periodic;
			}

			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				periodic = value;
			}
		}
	}
}
