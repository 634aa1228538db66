/*
 * Value type holding four corner points exactly as given, with no check that they form a
 * rectangle. Outside this assembly the points are read-only.
 */
using System;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
	public struct Rectangle3d
	{
		internal Point3d m_ll;

		internal Point3d m_lr;

		internal Point3d m_ul;

		internal Point3d m_ur;

		public Point3d LowerLeft
		{
			get
			{
				return m_ll;
			}
		}

		public Point3d LowerRight
		{
			get
			{
				return m_lr;
			}
		}

		public Point3d UpperLeft
		{
			get
			{
				return m_ul;
			}
		}

		public Point3d UpperRight
		{
			get
			{
				return m_ur;
			}
		}

		/// <summary>
		/// The parameter order (upper left, upper right, lower left, lower right) differs from the
		/// field declaration order, so positional calls must follow the parameters.
		/// </summary>
		public Rectangle3d(Point3d upperLeft, Point3d upperRight, Point3d lowerLeft, Point3d lowerRight)
		{
			m_ul = upperLeft;
			m_ur = upperRight;
			m_ll = lowerLeft;
			m_lr = lowerRight;
		}

		public string ToString(IFormatProvider provider)
		{
			// Joins the four corners in the order UL, UR, LL, LR with no separator, passing a null
			// format to each Point3d.
			return m_ul.ToString(null, provider) + m_ur.ToString(null, provider) + m_ll.ToString(null, provider) + m_lr.ToString(null, provider);
		}

		public override string ToString()
		{
			// Passes a null provider, leaving the formatting choice to Point3d.ToString.
			return ToString(null);
		}
	}
}
