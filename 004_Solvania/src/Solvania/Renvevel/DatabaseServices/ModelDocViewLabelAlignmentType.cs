/*
 * View label alignment codes: left is 0, center is 1 and right is 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbModelDocViewStyle::AlignmentType")]
    public enum ModelDocViewLabelAlignmentType
    {
        AlignmentLeft = 0,
        AlignmentCenter = 1,
        AlignmentRight = 2
    }
}
