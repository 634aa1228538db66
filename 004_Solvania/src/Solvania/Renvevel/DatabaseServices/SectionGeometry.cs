/*
 * Flags selecting section geometry kinds, one bit each from 1 to 16; all five together make 31.
 */
using System;
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices
{
    [Flags]
    [Wrapper("AcDbSectionSettings::Geometry")]
    public enum SectionGeometry
    {
        IntersectionBoundary = 1,
        IntersectionFill = 2,
        BackgroundGeometry = 4,
        ForegroundGeometry = 8,
        CurveTangencyLines = 16
    }
}
