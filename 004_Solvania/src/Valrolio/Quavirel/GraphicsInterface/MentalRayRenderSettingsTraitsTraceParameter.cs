/*
 * Immutable set of three integer trace settings, Reflection, Refraction and Sum, each stored
 * exactly as passed.
 */
using System;

namespace Valrolio.Quavirel.GraphicsInterface
{
	[Obsolete("This API will be removed in a future release.")]
	public struct MentalRayRenderSettingsTraitsTraceParameter
	{
		private int reflection;
		private int refraction;
		private int sum;

		/// <summary>
		/// Sum is its own argument and is not computed from the other two: (2, 3, 4) gives
		/// Reflection 2, Refraction 3 and Sum 4.
		/// </summary>
		public MentalRayRenderSettingsTraitsTraceParameter(int reflect, int refract, int s)
		{
			reflection = reflect;
			refraction = refract;
			sum = s;
		}

		public int Reflection { get { return reflection; } }
		public int Refraction { get { return refraction; } }
		public int Sum { get { return sum; } }
	}
}
