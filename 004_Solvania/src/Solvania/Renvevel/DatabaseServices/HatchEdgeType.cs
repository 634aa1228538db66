#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	/// <summary>
	/// Values start at 1 with Line. No member is 0.
	/// </summary>
	[Wrapper("AcDbHatch::HatchEdgeType")]
	public enum HatchEdgeType
	{
        CircularArc = 2,
        EllipticalArc = 3,
        Line = 1,
        Spline = 4,
	}
}
