/*
 * Immutable pair of a DiagnosticGridMode and a float size, both set once by the constructor and
 * read back unchanged through Mode and Size.
 */
using System;

namespace Valrolio.Quavirel.GraphicsInterface
{
	[Obsolete("This API will be removed in a future release.")]
	public struct MentalRayRenderSettingsTraitsDiagnosticGridModeParameter
	{
		private DiagnosticGridMode mode;
		private float size;

		public MentalRayRenderSettingsTraitsDiagnosticGridModeParameter(DiagnosticGridMode m, float s)
		{
			mode = m;
			size = s;
		}

		public DiagnosticGridMode Mode { get { return mode; } }
		public float Size { get { return size; } }
	}
}
