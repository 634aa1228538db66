#pragma warning disable 1591

using System.ComponentModel;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	/// <summary>
	/// Members are listed out of numeric order: LeftToRight 1, RightToLeft 2, TopToBottom 3,
	/// BottomToTop 4, ByStyle 5. NotSet (0) is the default.
	/// </summary>
	[Wrapper("AcDbMText::FlowDirection")]
	[TypeConverter(typeof(EnumConverter))]
	public enum FlowDirection
	{
		/// <summary>
		/// This value indicates that a direction has not been set.
		/// AutoCAD will use the built-in default.
		/// </summary>
		NotSet = 0,
		/// <summary>
		/// Font is drawn top to bottom and rotated 90 degrees counterclockwise.
		/// </summary>
		BottomToTop = 4,
		/// <summary>
		/// By Style
		/// </summary>
		ByStyle = 5,
		/// <summary>
		/// Left to right
		/// </summary>
		LeftToRight = 1,
		/// <summary>
		/// Right to left
		/// </summary>
		RightToLeft = 2,
		/// <summary>
		/// Font is drawn top to bottom and rotated 90 degrees clockwise.
		/// </summary>
		TopToBottom = 3
	}
}
