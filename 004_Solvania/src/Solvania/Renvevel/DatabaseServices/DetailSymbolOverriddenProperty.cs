/*
 * Properties that can be marked overridden; numbering starts at 1, so 0 names no member.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbDetailSymbol::OverriddenProperty")]
	public enum DetailSymbolOverriddenProperty
	{
		ModelEdge = 1,
		IdentifierPosition = 2
    }
}
