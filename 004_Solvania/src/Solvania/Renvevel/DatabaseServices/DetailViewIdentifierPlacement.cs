/*
 * Identifier placements 0 to 3; each odd value is the leader variant of the even placement before
 * it.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbDetailViewStyle::IdentifierPlacement")]
	public enum DetailViewIdentifierPlacement
	{
        OutsideBoundary = 0,
        OutsideBoundaryWithLeader = 1,
        OnBoundary = 2,
        OnBoundaryWithLeader = 3,
	}
}
