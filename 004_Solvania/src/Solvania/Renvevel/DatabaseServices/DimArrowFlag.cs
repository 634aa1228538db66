#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	/// <summary>
	/// FirstArrow is 0, so it is also the value of an unset field.
	/// </summary>
	[Wrapper("AcDb::DimArrowFlags")]
	public enum DimArrowFlag
	{
		/// <summary>
		/// Specifies that the first arrow is suppressed if it is present.
		/// </summary>
		FirstArrow = 0x00,
		/// <summary>
		/// Specifies that the second arrow is suppressed if it is present.
		/// </summary>
		SecondArrow = 0x01
	}
}
