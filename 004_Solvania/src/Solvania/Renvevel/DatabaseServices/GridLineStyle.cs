/*
 * Grid line styles with explicit values: Single is 1 and Double 2, so a zeroed field holds a value
 * matching neither member.
 */
#pragma warning disable 1591

using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDb::GridLineStyle")]
	public enum GridLineStyle
	{
		/// <summary>
		/// Single
		/// </summary>
		Single = 0x01,
		/// <summary>
		/// Double
		/// </summary>
		Double = 0x02,
	}
}
