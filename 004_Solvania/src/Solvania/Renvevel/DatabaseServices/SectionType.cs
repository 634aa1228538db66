/*
 * Section type flags 1, 2 and 4; Section2d|Section3d gives 6.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    [Wrapper("AcDbSectionSettings::SectionType")]
    [Flags]
    public enum SectionType
    {
        LiveSection = 1,
        Section2d = 2,
        Section3d = 4
    }
}
