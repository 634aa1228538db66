using System;
using System.Runtime.InteropServices;

namespace DraveVia
{
	/// <summary>
	/// The native copies of a BSData's arrays for one solver call, freed on Dispose.
	/// </summary>
	internal sealed class DisposableBSDataArrays : IDisposable
	{
		internal IntPtr cp_vectors;
		internal IntPtr knot_vector;

		internal void Allocate(int n_cp_values, int n_knots)
		{
			cp_vectors = Marshal.AllocHGlobal(n_cp_values * sizeof(double));
			knot_vector = Marshal.AllocHGlobal(n_knots * sizeof(double));
		}

		public void Dispose()
		{
			Marshal.FreeHGlobal(cp_vectors);
			Marshal.FreeHGlobal(knot_vector);
			cp_vectors = knot_vector = IntPtr.Zero;
		}
	}
}
