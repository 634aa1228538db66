/*
 * Pattern sources with explicit values: UserDefined 0, PreDefined 1, CustomDefined 2.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbHatch::HatchPatternType")]
	public enum HatchPatternType
	{
		UserDefined = 0,
		PreDefined = 1,
		CustomDefined = 2
    }
}
