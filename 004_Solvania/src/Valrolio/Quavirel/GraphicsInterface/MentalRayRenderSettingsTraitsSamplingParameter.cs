/*
 * Immutable sampling setting made of a Filter plus a width and a height.
 */
using System;

namespace Valrolio.Quavirel.GraphicsInterface
{
	[Obsolete("This API will be removed in a future release.")]
	public struct MentalRayRenderSettingsTraitsSamplingParameter
	{
		private Filter filter;
		private double height;
		private double width;

		/// <summary>
		/// Width comes before height in the argument list: (f, 2.0, 3.0) gives Width 2.0 and Height
		/// 3.0.
		/// </summary>
		public MentalRayRenderSettingsTraitsSamplingParameter(Filter f, double w, double h)
		{
			filter = f;
			height = h;
			width = w;
		}

		public Filter Filter { get { return filter; } }
		public double Height { get { return height; } }
		public double Width { get { return width; } }
	}
}
