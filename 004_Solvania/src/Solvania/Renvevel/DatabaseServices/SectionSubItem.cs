/*
 * Section sub-item codes, each a single bit from 0x1 to 0x80 with 0 for none, so they combine by
 * OR even without the Flags attribute; for example SectionLine|BackLine gives 0x9.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbSection::SubItem")]
    public enum SectionSubItem
    {
        SectionSubItemNone = 0, /// begin flags for SectionViewError::pSubItems_()
        SectionLine = 0x0001,
        SectionLineTop = 0x0002,
        SectionLineBottom = 0x0004,
        BackLine = 0x8,
        BackLineTop = 0x10,
        BackLineBottom = 0x20,
        VerticalLineTop = 0x0040,
        VerticalLineBottom = 0x0080 // end flags for SectionViewError::pSubItems_()
    }
}
