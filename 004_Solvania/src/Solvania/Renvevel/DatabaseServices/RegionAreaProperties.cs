/*
 * Value type carrying area analysis results for a region: area, centroid, extents, perimeter,
 * moments and products of inertia, principal moments and radii of gyration. Each property returns
 * its internal field unchanged, and only code in this assembly can fill those fields. A default
 * instance reports zero for every value.
 */
using System;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;
using GsmgdInterop;

namespace Solvania.Renvevel.DatabaseServices
{
	public struct RegionAreaProperties
	{
		internal double mArea;

		internal Point2d mCentroid;

		internal Extents2d mExtents;

		internal Vector2d mMomentsOfInertia;

		internal double mPerimeter;

		internal Vector2d mPrincipalMoments;

		internal double mProductOfInertia;

		internal Vector2d mRadiiOfGyration;

		/// <summary>
		/// UnitType.Area marks the value as an area quantity.
		/// </summary>
		[UnitType(UnitType.Area)]
		public double Area
		{
			get
			{
				return mArea;
			}
		}

		public Point2d Centroid
		{
			get
			{
				return mCentroid;
			}
		}

		public Extents2d Extents
		{
			get
			{
				return mExtents;
			}
		}

		public Vector2d MomentsOfInertia
		{
			get
			{
				return mMomentsOfInertia;
			}
		}

		/// <summary>
		/// UnitType.Distance marks the perimeter as a length.
		/// </summary>
		[UnitType(UnitType.Distance)]
		public double Perimeter
		{
			get
			{
				return mPerimeter;
			}
		}

		public Vector2d PrincipalMoments
		{
			get
			{
				return mPrincipalMoments;
			}
		}

		public double ProductOfInertia
		{
			get
			{
				return mProductOfInertia;
			}
		}

		public Vector2d RadiiOfGyration
		{
			get
			{
				return mRadiiOfGyration;
			}
		}

		/// <summary>
		/// IndexerName makes other .NET languages see this indexer as PrincipalAxes rather than
		/// Item. Its getter raises Runtime.Exception with ErrorStatus.NotImplementedYet for every
		/// c.
		/// </summary>
		[IndexerName("PrincipalAxes")]
		public Vector2d this[int c]
		{
			get
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
		}
	}
}
