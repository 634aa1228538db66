/*
 * Immutable viewport border description: a System.Drawing.Color and an integer weight, each stored
 * as passed and read back through Color and Weight.
 */
using Valrolio.Quavirel.Geometry;

namespace Valrolio.Quavirel.GraphicsSystem
{
	public struct ViewportBorderProperties
	{
		private System.Drawing.Color m_color;
		private int m_weight;

		public ViewportBorderProperties(System.Drawing.Color color, int weight)
		{
			m_color = color;
			m_weight = weight;
		}

		public System.Drawing.Color Color { get { return m_color; } }
		public int Weight { get { return m_weight; } }
	}
}
