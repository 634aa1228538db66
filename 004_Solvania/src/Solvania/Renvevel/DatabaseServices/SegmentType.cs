using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbPolyline::SegType")]
    public enum SegmentType
    {
        /// <summary>
        /// Empty is declared first but has the value 4; Line is zero and is the default value.
        /// </summary>
        Empty = 4,
        Line = 0,
        Arc = 1,
        Coincident = 2,
        Point = 3
    }
}
