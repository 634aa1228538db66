#pragma warning disable 1591

using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;

namespace Solvania.Renvevel.DatabaseServices
{
	/// <summary>
	/// These are distinct marker values, not bits. Members are listed out of numeric order, and the
	/// MText, tolerance and block marks sit at 0x3A99 to 0x3A9C.
	/// </summary>
	[Wrapper("AcDbMLeader::gsMarkType")]
	public enum GsMarkType
	{
		/// <summary>
		/// ArrowMark
		/// </summary>
		ArrowMark = 0x0001,
		/// <summary>
		/// BlockMark
		/// </summary>
		BlockMark = 0x3A9C,
		/// <summary>
		/// DoglegMark
		/// </summary>
		DoglegMark = 0x2711,
		/// <summary>
		/// LeaderLineMark
		/// </summary>
		LeaderLineMark = 0x1389,
		/// <summary>
		/// MTextMark
		/// </summary>
		MTextMark = 0x3A99,
		/// <summary>
		/// MTextUnderLineMark
		/// </summary>
		MTextUnderLineMark = 0x3A9A,
		/// <summary>
		/// None
		/// </summary>
		None = 0x0000,
		/// <summary>
		/// ToleranceMark
		/// </summary>
		ToleranceMark = 0x3A9B,
	}
}
