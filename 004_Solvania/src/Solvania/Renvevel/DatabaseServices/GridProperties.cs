#pragma warning disable 1591

using System;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	/// <summary>
	/// Mask bits run from 0x01 to 0x20, and Invalid (0) selects none. LineStyle | Color, for
	/// example, is 0x09.
	/// </summary>
	[Wrapper("AcDb::GridProperty")]
	[Flags]
	public enum GridProperties
	{
		/// <summary>
		/// Invalid
		/// </summary>
		Invalid = 0x00,
		/// <summary>
		/// LineStyle
		/// </summary>
		LineStyle = 0x01,
		/// <summary>
		/// LineWeight
		/// </summary>
		LineWeight = 0x02,
		/// <summary>
		/// Linetype
		/// </summary>
		Linetype = 0x04,
		/// <summary>
		/// Color
		/// </summary>
		Color = 0x08,
		/// <summary>
		/// Visibility
		/// </summary>
		Visibility = 0x10,
		/// <summary>
		/// DoubleLineSpacing
		/// </summary>
		DoubleLineSpacing = 0x20,
	}
}
