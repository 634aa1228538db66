/*
 * Value type for one pattern line, holding an angle, a base point, an offset and a dash
 * collection. It is read-only outside the assembly, and UnitType attributes mark which values are
 * angles and which are distances.
 */
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
	public struct PatternDefinition
	{
		internal double angle;

		internal double baseX;

		internal double baseY;

		internal double offsetX;

		internal double offsetY;

		internal DoubleCollection dashes;

		[UnitType(UnitType.Angle)]
		public double Angle
		{
			get
			{
				return angle;
			}
		}

		[UnitType(UnitType.Distance)]
		public double BaseX
		{
			get
			{
				return baseX;
			}
		}

		[UnitType(UnitType.Distance)]
		public double BaseY
		{
			get
			{
				return baseY;
			}
		}

		[UnitType(UnitType.Distance)]
		public double OffsetX
		{
			get
			{
				return offsetX;
			}
		}

		[UnitType(UnitType.Distance)]
		public double OffsetY
		{
			get
			{
				return offsetY;
			}
		}

		/// <summary>
		/// Splits the two points into separate x and y fields. For example, basePoint (2, 3) and
		/// offsetVector (0, 0.5) give BaseX 2, BaseY 3, OffsetX 0 and OffsetY 0.5.
		/// </summary>
		public PatternDefinition(double patternAngle, Point2d basePoint, Point2d offsetVector, DoubleCollection dashOffsets)
		{
			angle = patternAngle;
			baseX = basePoint.x;
			baseY = basePoint.y;
			offsetX = offsetVector.x;
			offsetY = offsetVector.y;
			dashes = dashOffsets;
		}

		/// <summary>
		/// Returns the dashes field exactly as the constructor stored it.
		/// </summary>
		public DoubleCollection GetDashes()
		{
			return dashes;
		}
	}
}
