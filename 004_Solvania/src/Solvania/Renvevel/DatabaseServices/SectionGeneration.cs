/*
 * Section generation flags, with source bits 1 and 2 and destination bits 16, 32 and 64; for
 * example SourceAllObjects|DestinationFile gives 65.
 */
using System;
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices{
    [Flags]
    [Wrapper("AcDbSectionSettings::Generation")]
    public enum SectionGeneration
    {
        SourceAllObjects = 1,
        SourceSelectedObjects = 2,
        DestinationNewBlock = 16,
        DestinationReplaceBlock = 32,
        DestinationFile = 64
    }
}
