/*
 * Immutable value holding three bool settings, Min, Max and Pixels, each fixed at construction.
 */
using System;
using System.Runtime.InteropServices;

namespace Valrolio.Quavirel.GraphicsInterface
{
	[Obsolete("This API will be removed in a future release.")]
	public struct MentalRayRenderSettingsTraitsBoolParameter
	{
		private bool _max;
		private bool _min;
		private bool pixels;

		/// <summary>
		/// Arguments map by position: a becomes Min, b becomes Max and pix becomes Pixels, so
		/// (false, true, false) gives Min false, Max true, Pixels false.
		/// </summary>
		public MentalRayRenderSettingsTraitsBoolParameter([MarshalAs(UnmanagedType.U1)] bool a, [MarshalAs(UnmanagedType.U1)] bool b, [MarshalAs(UnmanagedType.U1)] bool pix)
		{
			_max = b;
			_min = a;
			pixels = pix;
		}

		public bool Max { [return: MarshalAs(UnmanagedType.U1)] get { return _max; } }
		public bool Min { [return: MarshalAs(UnmanagedType.U1)] get { return _min; } }
		public bool Pixels { [return: MarshalAs(UnmanagedType.U1)] get { return pixels; } }
	}
}
