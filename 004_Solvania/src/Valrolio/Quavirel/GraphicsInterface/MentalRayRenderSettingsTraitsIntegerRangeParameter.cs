/*
 * Immutable integer range whose constructor stores its first argument as Min and its second as
 * Max, so (1, 8) gives Min 1, Max 8.
 */
using System;

namespace Valrolio.Quavirel.GraphicsInterface
{
	[Obsolete("This API will be removed in a future release.")]
	public struct MentalRayRenderSettingsTraitsIntegerRangeParameter
	{
		private int _max;
		private int _min;

		public MentalRayRenderSettingsTraitsIntegerRangeParameter(int a, int b)
		{
			_max = b;
			_min = a;
		}

		public int Max { get { return _max; } }
		public int Min { get { return _min; } }
	}
}
