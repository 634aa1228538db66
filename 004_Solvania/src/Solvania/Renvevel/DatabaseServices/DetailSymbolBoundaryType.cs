/*
 * Boundary shapes with explicit values 0, 1 and 2: circular, rectangular, custom.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbDetailSymbol::BoundaryType")]
	public enum DetailSymbolBoundaryType
	{
		CircularBoundary = 0,
		RectangularBoundary = 1,
		CustomBoundary = 2
	}
}
