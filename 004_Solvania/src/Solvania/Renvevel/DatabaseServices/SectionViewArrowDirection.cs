/*
 * Arrow directions: TowardsCuttingPlane is 0 and the default, AwayFromCuttingPlane is 1.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbSectionViewStyle::ArrowDirection")]
    public enum SectionViewArrowDirection
    {
        TowardsCuttingPlane,
        AwayFromCuttingPlane
    }
}
