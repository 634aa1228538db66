/*
 * Immutable double range read back through Min and Max.
 */
using System;

namespace Valrolio.Quavirel.GraphicsInterface
{
	[Obsolete("This API will be removed in a future release.")]
	public struct MentalRayRenderSettingsTraitsDoubleRangeParameter
	{
		private double _max;
		private double _min;

		/// <summary>
		/// The first argument becomes Min and the second Max, stored as given: (0.5, 2.0) gives Min
		/// 0.5, Max 2.0.
		/// </summary>
		public MentalRayRenderSettingsTraitsDoubleRangeParameter(double a, double b)
		{
			_max = b;
			_min = a;
		}

		public double Max { get { return _max; } }
		public double Min { get { return _min; } }
	}
}
