/*
 * Immutable RGBA colour of four floats, readable one channel at a time.
 */
using System;

namespace Valrolio.Quavirel.GraphicsInterface
{
	[Obsolete("This API will be removed in a future release.")]
	public struct MentalRayRenderSettingsTraitsFloatParameter
	{
		private float a;
		private float b;
		private float g;
		private float r;

		/// <summary>
		/// Arguments come in red, green, blue, alpha order, so (1, 0.5f, 0, 1) yields R 1, G 0.5, B
		/// 0, A 1.
		/// </summary>
		public MentalRayRenderSettingsTraitsFloatParameter(float red, float green, float blue, float alpha)
		{
			a = alpha;
			b = blue;
			g = green;
			r = red;
		}

		public float A { get { return a; } }
		public float B { get { return b; } }
		public float G { get { return g; } }
		public float R { get { return r; } }
	}
}
