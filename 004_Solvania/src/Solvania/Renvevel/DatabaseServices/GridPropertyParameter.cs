#pragma warning disable 1591

using System.Runtime.CompilerServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	/// <summary>
	/// The PropertyMask bits line up with the other fields: line style, weight, linetype, color,
	/// visibility and double line spacing. A default instance has mask 0.
	/// </summary>
	[Wrapper("AcGridProp")]
	public struct GridPropertyParameter
	{
		/// <summary>
		/// C
		/// </summary>
		public Color Color;
		/// <summary>
		/// DLS
		/// </summary>
		public double DoubleLineSpacing;
		/// <summary>
		/// LS
		/// </summary>
		public GridLineStyle LineStyle;
		/// <summary>
		/// LT
		/// </summary>
		public ObjectId Linetype;
		/// <summary>
		/// GWEIGHT
		/// </summary>
		public LineWeight LineWeight;
		/// <summary>
		/// PR
		/// </summary>
		public GridProperties PropertyMask;
		/// <summary>
		/// V
		/// </summary>
		public Visibility Visibility;
	}
}
