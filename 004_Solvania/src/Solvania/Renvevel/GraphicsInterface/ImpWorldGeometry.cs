/*
 * Internal concrete WorldGeometry over an unmanaged pointer, with the same fixed-result overrides
 * as ImpViewportGeometry except that PolyPolyline returns false without visiting the collection.
 * OwnerDraw, Polypoint, PolyPolygon and RowOfDots report failure, the Push*Transform overloads
 * return a new Matrix3d without recording anything, and Edge throws. None of these sealed members
 * calls native code.
 */
using System;
using System.Runtime.InteropServices;

using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;

namespace Solvania.Renvevel.GraphicsInterface
{
internal partial class ImpWorldGeometry 
		: WorldGeometry
{  	
  	public ImpWorldGeometry(IntPtr unmanagedPointer, bool autoDelete) 
      : base(unmanagedPointer, autoDelete){}
      
	#region Methods

	[return:MarshalAs(UnmanagedType.I1)]
	public sealed override bool OwnerDraw (GdiDrawObject gdiDrawObject, Point3d position, Vector3d u, Vector3d v)
	{
		return false;
	}

	[return:MarshalAs(UnmanagedType.I1)]
	public sealed override bool Polypoint (Point3dCollection points, Vector3dCollection normals, IntPtrCollection subentityMarkers)
	{
		return false;
	}

	[return:MarshalAs(UnmanagedType.I1)]
	internal sealed override bool Polypoint (Point3dCollection points, Vector3dCollection normals, IntegerCollection subentityMarkers)
	{
		return false;
	}

	[return:MarshalAs(UnmanagedType.I1)]
	public sealed override bool PolyPolygon (UInt32Collection numPolygonPositions, Point3dCollection polygonPositions, UInt32Collection numPolygonPoints, Point3dCollection polygonPoints, EntityColorCollection outlineColors, LinetypeCollection outlineTypes, EntityColorCollection fillColors, TransparencyCollection fillOpacities)
	{
		return false;
	}

	/// <summary>
	/// Unlike the viewport version, no polyline in the collection is drawn and a null collection
	/// does not throw. The result is false even for an empty collection.
	/// </summary>
	[return:MarshalAs(UnmanagedType.I1)]
	public sealed override bool PolyPolyline (PolylineCollection polylineCollection)
	{
		return false;
	}

	public sealed override Matrix3d PushOrientationTransform (OrientationBehavior behavior)
	{
		Matrix3d retVal = new Matrix3d();
		return retVal;
 	}

	/// <summary>
	/// The Point3d and Point2d overloads behave the same: the offset is never read, so no
	/// conversion to z = 0 takes place here.
	/// </summary>
	public sealed override Matrix3d PushPositionTransform (PositionBehavior behavior, Point3d offset)
	{
		Matrix3d retVal = new Matrix3d();
		return retVal;
 	}

	public sealed override Matrix3d PushPositionTransform (PositionBehavior behavior, Point2d offset)
	{
		Matrix3d retVal = new Matrix3d();
		return retVal;
 	}

	public sealed override Matrix3d PushScaleTransform (ScaleBehavior behavior, Point3d extents)
	{
		Matrix3d retVal = new Matrix3d();
		return retVal;
 	}

	public sealed override Matrix3d PushScaleTransform (ScaleBehavior behavior, Point2d extents)
	{
		Matrix3d retVal = new Matrix3d();
		return retVal;
 	}

	[return:MarshalAs(UnmanagedType.I1)]
	public sealed override bool RowOfDots (Int32 count, Point3d start, Vector3d step)
	{
		return false;
	}

	[return:MarshalAs(UnmanagedType.I1)]
	public sealed override bool Edge (Curve2dCollection e)
	{
		// Throws Runtime.Exception with ErrorStatus.NotImplementedYet instead of returning false,
		// so world-space callers must be ready to catch it.
		throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
	}
  #endregion
}
}
