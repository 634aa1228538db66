using System;
using System.Runtime.InteropServices;

namespace DraveVia
{
	public partial class DCM2
	{
		public enum Alignment
		{
		}

		public enum AutoconMask
		{
		}

		public struct AutoconOptions
		{
		}

		public enum AutoconResult
		{
		}

		public enum AutodimDType
		{
		}

		public enum AutodimGType
		{
		}

		public enum AutodimMaskOption
		{
		}

		public struct AutodimOptions
		{
		}

		public enum AutodimStatus
		{
		}

		/// <summary>
		/// A B-spline as the spline wrappers take and give it: its degree, its control points (x and
		/// y of each in turn) and its knots, one more than the control points and the degree together.
		/// The solver reads and writes `native`, whose array pointers a DisposableBSDataArrays fills
		/// for the length of one call; managed arrays cannot cross to the solver inside a struct.
		/// </summary>
		public struct BSData
		{
			public int degree;
			public double[] cp_vectors;
			public double[] knot_vector;
			internal Native native;

			[StructLayout(LayoutKind.Sequential)]
			internal struct Native
			{
				internal BSDataMask data_mask;
				internal int degree;
				internal int n_cp;
				internal int n_knots;
				internal IntPtr cp_vectors;
				internal IntPtr knot_vector;
			}

			/// <summary>
			/// An enquiry with this mask returns the degree and the counts only.
			/// </summary>
			internal void SetBasicMask()
			{
				native.data_mask = BSDataMask.Counts;
			}

			internal void ResetMask()
			{
				native.data_mask = 0;
			}

			/// <summary>
			/// False, with nothing changed, when the arrays do not make a spline of this degree;
			/// otherwise the counts are set and the solver is pointed at copies of the arrays.
			/// </summary>
			internal bool TryPreparePopulatedStruct(DisposableBSDataArrays arrays, Translator translator)
			{
				if (cp_vectors == null || knot_vector == null || cp_vectors.Length % 2 != 0
					|| knot_vector.Length != cp_vectors.Length / 2 + degree + 1)
					return false;
				native.degree = degree;
				native.n_cp = cp_vectors.Length / 2;
				native.n_knots = knot_vector.Length;
				arrays.Allocate(cp_vectors.Length, knot_vector.Length);
				Marshal.Copy(cp_vectors, 0, native.cp_vectors = arrays.cp_vectors, cp_vectors.Length);
				Marshal.Copy(knot_vector, 0, native.knot_vector = arrays.knot_vector, knot_vector.Length);
				return true;
			}

			/// <summary>
			/// Makes room for the counts that a basic enquiry returned. An array the caller gave must
			/// hold them.
			/// </summary>
			internal bool TryPrepareEmptyStruct(DisposableBSDataArrays arrays, Translator translator)
			{
				if (cp_vectors != null && cp_vectors.Length < 2 * native.n_cp
					|| knot_vector != null && knot_vector.Length < native.n_knots)
					return false;
				arrays.Allocate(2 * native.n_cp, native.n_knots);
				native.cp_vectors = arrays.cp_vectors;
				native.knot_vector = arrays.knot_vector;
				return true;
			}

			/// <summary>
			/// Copies what the solver wrote into the caller's arrays, or into new ones of the counts.
			/// </summary>
			internal void CopyToManaged(DisposableBSDataArrays arrays)
			{
				degree = native.degree;
				if (cp_vectors == null) cp_vectors = new double[2 * native.n_cp];
				if (knot_vector == null) knot_vector = new double[native.n_knots];
				Marshal.Copy(arrays.cp_vectors, cp_vectors, 0, 2 * native.n_cp);
				Marshal.Copy(arrays.knot_vector, knot_vector, 0, native.n_knots);
			}
		}

		/// <summary>
		/// No bit set means every part of a BSData.
		/// </summary>
		[Flags]
		public enum BSDataMask
		{
			Counts = 1
		}

		public enum BSStatus
		{
			BSok,
			BadData
		}

		public enum BehaviourVersionResult
		{
		}

		public enum ChangedLongevity
		{
		}

		public enum CheckResult
		{
		}

		public enum ChiralityStatus
		{
		}

		public struct ConicData
		{
		}

		public enum ConicStatus
		{
		}

		public enum ConstraintBalanceResult
		{
		}

		public enum ConstraintEnd
		{
		}

		/// <summary>
		/// The handle of one native solver instance; zero once it is deleted.
		/// </summary>
		internal struct Container
		{
			internal IntPtr handle;
		}

		public struct File
		{
		}

		public class TaskManager
		{
		}

		public struct VersionInfo
		{
		}
	}
}
