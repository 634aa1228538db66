/*
 * Internal concrete ViewportGeometry that wraps an unmanaged pointer and passes it, with the
 * autoDelete flag, straight to the base constructor. Its sealed overrides here return fixed
 * results instead of calling native code: the boolean draw calls return a constant, the
 * Push*Transform overloads return a freshly constructed Matrix3d, and Edge throws. PolyPolyline is
 * the only override that does work, by handing each element to the single-polyline overload.
 */
using System;
using System.Runtime.InteropServices;

using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;

namespace Solvania.Renvevel.GraphicsInterface
{
internal partial class ImpViewportGeometry 
		: ViewportGeometry
{  	
  	public ImpViewportGeometry(IntPtr unmanagedPointer, bool autoDelete) 
      : base(unmanagedPointer, autoDelete){}
      
	#region Methods

	/// <summary>
	/// Reports success for every call without reading any of its sixteen arguments, so callers
	/// treat the raster image as drawn.
	/// </summary>
	[return:MarshalAs(UnmanagedType.I1)]
	public sealed override bool DeviceContextRasterImage(Point3d origin, Vector3d u, Vector3d v, Matrix2d pixel, ObjectId entityId, ImageOrg imageOrg, int imageWidth, int imageHeight, short imageColorDepth, bool transparency, ImageSource source, Vector3d unRotated, ImageOrg originalImage, Matrix2d unRotatedPixel, int unRotatedImageWidth, int unRotatedImageHeight)
	{
		return true;
	}

	[return:MarshalAs(UnmanagedType.I1)]
	public sealed override bool OwnerDraw (GdiDrawObject gdiDrawObject, Point3d position, Vector3d u, Vector3d v)
	{
		return false;
	}

	/// <summary>
	/// Both Polypoint overloads, the public IntPtrCollection one and the obsolete internal
	/// IntegerCollection one, return false for any input, and sealing them stops further subclasses
	/// from overriding either.
	/// </summary>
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

	[return:MarshalAs(UnmanagedType.I1)]
	public sealed override bool PolyPolyline (PolylineCollection polylineCollection)
	{
        // Count is read once before the loop, so the collection must not shrink while it is being
        // drawn. A null collection throws NullReferenceException here, and an empty one skips the
        // loop and still returns true.
        int i, leng = polylineCollection.Count;
        // Each element goes to the one-argument Polyline overload and its result is discarded, so
        // one failed polyline neither stops the rest nor changes the return value. For example,
        // with three polylines where the second returns false, all three calls are still made and
        // the method returns true.
        for (i = 0; i < leng; i++)
            Polyline(polylineCollection[i]);

        return true;
	}

	/// <summary>
	/// None of these transform overloads records anything on a transform stack. Each ignores its
	/// behavior and offset or extents arguments and returns a new Matrix3d built by its
	/// parameterless constructor.
	/// </summary>
	public sealed override Matrix3d PushOrientationTransform (OrientationBehavior behavior)
	{
		Matrix3d retVal = new Matrix3d();
		return retVal;
 	}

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

	/// <summary>
	/// Returns false whatever count is, including zero or a negative value.
	/// </summary>
	[return:MarshalAs(UnmanagedType.I1)]
	public sealed override bool RowOfDots (Int32 count, Point3d start, Vector3d step)
	{
		return false;
	}

	[return:MarshalAs(UnmanagedType.I1)]
	public sealed override bool Edge (Curve2dCollection e)
	{
		// Throws instead of returning false, so callers that draw an edge set here must catch
		// Runtime.Exception with ErrorStatus.NotImplementedYet.
		throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
	}
  #endregion
}
}
