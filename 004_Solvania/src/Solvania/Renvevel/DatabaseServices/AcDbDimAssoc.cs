/*
 * Enums of small integer codes for dimension association points and rotated-dimension kinds.
 * Point-type names share values, so a stored 1 cannot tell Xline2Point from DefiningPoint or
 * CenterPoint.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    internal enum DimAssocPointType
    {
        Xline1Point = 0,
        Xline2Point = 1,
        OriginPoint = 0,
        DefiningPoint = 1,
        Xline1Start = 0,
        Xline1End = 1,
        Xline2Start = 2,
        Xline2End = 3,
        VertexPoint = 2,
        ChordPoint = 0,
        CenterPoint = 1,
        FarChordPoint = 1,
        OverrideCenterPoint = 2,
        AngLineStart = 2,
        JogPoint = 3,
        AngLineEnd = 3,
        LeaderPoint = 0,
    }
    /// <summary>
    /// Unknown is 0, so a default value reads as Unknown.
    /// </summary>
    internal enum RotatedDimType
    {
        Unknown = 0,
        Parallel = 1,
        Perpendicular = 2,
    }
}
