using System;
using System.Runtime.InteropServices;

using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.GraphicsInterface
{
/// <summary>
/// Provides a geometry object used by objects drawn in a viewport.
/// </summary>
[Runtime.Wrapper("AcGiViewportGeometry")]
public abstract class ViewportGeometry 
		: Geometry
{
	/// <summary>
	/// This hides the base GetImpObj and casts the same native pointer to the viewport geometry
	/// type, with no check that the object really is one.
	/// </summary>
	internal unsafe GcGiViewportGeometry* GetImpObj()
	{
    return (GcGiViewportGeometry*)UnmanagedObject.ToPointer();
	}

	/// <summary>
	/// Ownership of the native object follows autoDelete, as in Geometry.
	/// </summary>
	protected ViewportGeometry(IntPtr unmanagedPointer, bool autoDelete) 
    : base(unmanagedPointer, autoDelete){}
	
	
	
	#region Methods

	/// <summary>
	/// Draws a filled area defined by a polygon in DC space (not completely supported).
	/// </summary>
	/// <param name="points" />
	[return:MarshalAs(UnmanagedType.I1)]
	public abstract bool DeviceContextPolygon(Point3dCollection points);

	/// <summary>
	/// Draws a polyline defined by up to 4096 vertices in DC space (not completely supported).
	/// </summary>
	/// <param name="points" />
	[return:MarshalAs(UnmanagedType.I1)]
	public abstract bool DeviceContextPolyline (Point3dCollection points);

	/// <summary>
	/// Draws a raster image in DC space (not completely supported).
	/// </summary>
	/// <param name="origin" />
	/// <param name="u" />
	/// <param name="v" />
	/// <param name="pixel" />
	/// <param name="entityId" />
	/// <param name="imageOrg" />
	/// <param name="imageWidth" />
	/// <param name="imageHeight" />
	/// <param name="imageColorDepth" />
	/// <param name="transparency" />
	/// <param name="source" />
	/// <param name="unRotated" />
	/// <param name="originalImage" />
	/// <param name="unRotatedPixel" />
	/// <param name="unRotatedImageWidth" />
	/// <param name="unRotatedImageHeight" />
	[return:MarshalAs(UnmanagedType.I1)]
	public abstract bool DeviceContextRasterImage(Point3d origin, Vector3d u, Vector3d v, Matrix2d pixel, ObjectId entityId, ImageOrg imageOrg, int imageWidth, int imageHeight, short imageColorDepth, [MarshalAs(UnmanagedType.I1)] bool transparency, ImageSource source, Vector3d unRotated, ImageOrg originalImage, Matrix2d unRotatedPixel, int unRotatedImageWidth, int unRotatedImageHeight);

	/// <summary>
	/// Draws a filled area defined by a polygon in unit coordinate space (not completely supported).
	/// </summary>
	/// <param name="points" />
	[return:MarshalAs(UnmanagedType.I1)]
	public abstract bool PolygonEye(Point3dCollection points);
	/// <summary>
	/// Draws a polyline defined by up to 4096 vertices in unit coordinate space (not completely supported).
	/// </summary>
	/// <param name="points" />
	[return:MarshalAs(UnmanagedType.I1)]
	public abstract bool PolylineEye(Point3dCollection points);
	#endregion
}
}
