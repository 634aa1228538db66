/*
 * Column modes; values are explicit, NoColumns 0, StaticColumns 1, DynamicColumns 2.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbMText::ColumnType")]
	public enum ColumnType
	{
        DynamicColumns = 2,
        NoColumns = 0,
		StaticColumns = 1
	}

}
