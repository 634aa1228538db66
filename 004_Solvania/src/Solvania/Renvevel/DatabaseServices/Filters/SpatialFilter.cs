/*
 * Holds two value types that describe a spatial clip, plus the wrapper for the native spatial
 * filter. SpatialFilterDefinition keeps a clip boundary of 2D points with its normal, elevation,
 * front and back clip distances and an on/off flag. SpatialFilterVolume keeps a view volume given
 * by from and to points, an up direction and a 2D view field. Both are filled only through their
 * constructors and read through getters, so a value never changes after it is built. SpatialFilter
 * converts the base wrapper's handle into a typed pointer.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices.Filters
{
	/// <summary>
	/// Spatial Filter Definition
	/// <para>
	/// Corresponding C++ structure: <see href="http://help.autodesk.com/view/OARX/2018/ENU/?guid=GUID-A0B507D8-F2E1-4366-A327-0238D35ADE0B">AcDbSpatialFilterDefinition</see>
	/// </para>
	/// </summary>
	public struct SpatialFilterDefinition
	{
		internal double m_backClip;

		internal double m_elevation;

		/// <summary>
		/// Read back through Enabled, whose getter marshals it as a single byte.
		/// </summary>
		internal bool m_enabled;

		internal double m_frontClip;

		internal Vector3d m_normal;

		/// <summary>
		/// A reference type inside a struct. Copies of the struct share the same collection, and a
		/// default-constructed struct holds null here.
		/// </summary>
		internal Point2dCollection m_pts;

		/// <summary>
		/// Stores the given collection itself, not a copy. Points added to it later also show up
		/// through GetPoints. No argument is validated; for example, frontClip may be less than
		/// backClip.
		/// </summary>
		public SpatialFilterDefinition(Point2dCollection pts, Vector3d normal, double elevation, double frontClip, double backClip, [MarshalAs(UnmanagedType.U1)] bool enabled)
		{
			m_pts = pts;
			m_normal = normal;
			m_elevation = elevation;
			m_frontClip = frontClip;
			m_backClip = backClip;
			m_enabled = enabled;
		}



		/// <summary>
		/// Returns the stored instance. Changes made through the result affect every copy of this
		/// definition.
		/// </summary>
		public Point2dCollection GetPoints()
		{
			return m_pts;
		}

		public bool Enabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_enabled;
			}
		}

		public double BackClip
		{
			get
			{
				return m_backClip;
			}
		}

		public double Elevation
		{
			get
			{
				return m_elevation;
			}
		}

		public double FrontClip
		{
			get
			{
				return m_frontClip;
			}
		}

		public Vector3d Normal
		{
			get
			{
				return m_normal;
			}
		}
	}


	/// <summary>
	/// Spatial Filter Volume
	/// <para>
	/// Corresponding C++ structure: <see href="http://help.autodesk.com/view/OARX/2018/ENU/?guid=GUID-E3DC49EE-9E26-4789-A2DB-236F371B0BAB">AcDbSpatialFilterVolume</see>
	/// </para>
	/// </summary>
	public struct SpatialFilterVolume
	{
		internal Point3d m_fromPoint;

		internal Point3d m_toPoint;

		internal Vector3d m_upDir;

		internal Vector2d m_viewField;

		/// <summary>
		/// Stores the four values as given. Nothing checks that the from and to points differ or
		/// that the up direction is non-zero.
		/// </summary>
		public SpatialFilterVolume(Point3d fromPoint, Point3d toPoint, Vector3d upDir, Vector2d viewField)
		{
			m_fromPoint = fromPoint;
			m_toPoint = toPoint;
			m_upDir = upDir;
			m_viewField = viewField;
		}

		public Point3d FromPoint
		{
			get
			{
				return m_fromPoint;
			}
		}

		public Point3d ToPoint
		{
			get
			{
				return m_toPoint;
			}
		}

		/// <summary>
		/// Return value = Up Direction
		/// <para>
		/// Corresponding C++ operator: AcGeVector3d&amp; <see href="http://help.autodesk.com/view/OARX/2018/ENU/?guid=OARX-ManagedRefGuide-Autodesk_AutoCAD_DatabaseServices_SpatialFilterVolume_UpDirection">get_UpDirection</see>
		/// </para>
		/// </summary> 
		public Vector3d UpDirection
		{
			get
			{
				return m_upDir;
			}
		}

		public Vector2d ViewField
		{
			get
			{
				return m_viewField;
			}
		}
	}


	/// <summary>
	/// Provides the containing results of a spatial filter in Autodesk® AutoCAD® software.
	/// <para>
	/// Corresponding C++ class: <see href="http://help.autodesk.com/view/OARX/2018/ENU/?guid=OARX-ManagedRefGuide-Autodesk_AutoCAD_DatabaseServices_Filters_SpatialFilter">AcDbSpatialFilter</see>
	/// </para>
	/// </summary>
	[Wrapper("AcDbSpatialFilter")]
	public class SpatialFilter : Filter
	{
		/// <summary>
		/// The pointer is recomputed from UnmanagedObject on each call.
		/// </summary>
		internal unsafe GcDbSpatialFilter* GetImpObj()
		{
			var UnmanagedPtr = UnmanagedObject;
			return (GcDbSpatialFilter*)UnmanagedPtr.ToPointer();
		}

		protected internal SpatialFilter(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
