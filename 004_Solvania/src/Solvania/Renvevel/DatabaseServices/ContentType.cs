/*
 * Content kinds; NoneContent is 0 and Block, MText and Tolerance follow as 1, 2, 3.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbMLeaderStyle::ContentType")]
    public enum ContentType
    {
        NoneContent = 0,
        BlockContent,
        MTextContent,
        ToleranceContent,
    }
}
