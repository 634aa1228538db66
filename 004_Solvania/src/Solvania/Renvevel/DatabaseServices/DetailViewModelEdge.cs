/*
 * Model edge styles 0 to 3; the three smooth variants come first and Jagged is 3.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbDetailViewStyle::ModelEdge")]
    public enum DetailViewModelEdge
    {
        Smooth = 0,
        SmoothWithBorder = 1,
        SmoothWithConnectionLine = 2,
        Jagged = 3
    }
}
