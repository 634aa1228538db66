/*
 * Index creation flags; NoIndex is 0, and IndexByLayer|IndexSpatially combines to 3.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDb::IndexCreation")]
	[Flags]
    public enum IndexCreation
	{
        NoIndex = 0,
        IndexByLayer = 0x1,
        IndexSpatially = 0x2
	}
}
