/*
 * Visual style kinds; FullVisualStyle is 0, FaceVisualStyle 1, EdgeVisualStyle 2, declared in
 * reverse order.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbEntity::VisualStyleType")]
    public enum EntityVisualStyleType
    {
        EdgeVisualStyle = 0x02,
        FaceVisualStyle = 0x01,
        FullVisualStyle = 0x00,
    }
}
