/*
 * Lists clip boundary kinds; Invalid, Rectangle and Poly take 0, 1 and 2 by position.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbRasterImage::ClipBoundaryType")]
	public enum ClipBoundaryType
	{
        Invalid,
        Rectangle,
        Poly
    }
}
