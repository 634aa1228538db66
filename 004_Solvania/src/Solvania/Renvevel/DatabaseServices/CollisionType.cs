/*
 * Names two collision kinds with explicit values, None as 0 and Solid as 1, so None is also what
 * an unset field of this type holds.
 */
#pragma warning disable 1591

using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDb::CollisionType")]
	public enum CollisionType
	{
		/// <summary>
		/// None
		/// </summary>
		None = 0x00,
		/// <summary>
		/// Solid
		/// </summary>
		Solid = 0x01
	}
}
