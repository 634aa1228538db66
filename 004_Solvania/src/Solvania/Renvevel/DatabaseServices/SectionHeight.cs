/*
 * Height sides: above the section line is 1, below is 2, and no member is 0.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbSection::Height")]
    public enum SectionHeight
    {
        HeightAboveSectionLine = 1,
        HeightBelowSectionLine = 2
    }
}
