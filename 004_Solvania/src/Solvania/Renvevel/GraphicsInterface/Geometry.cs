using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Runtime =  Solvania.Renvevel.Runtime ;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;

namespace Solvania.Renvevel.GraphicsInterface
{
	/// <summary>
	/// Provides a geometry object used for objects drawn in world space.
	/// </summary>
	[Runtime.Wrapper("AcGiGeometry")]
	public abstract class Geometry : Runtime.RXObject
	{
		
		/// <summary>
		/// Reinterprets the wrapped native pointer as the native geometry type. The cast does no
		/// type check, and the pointer is usable only while the unmanaged object is alive.
		/// </summary>
		internal unsafe GcGiGeometry* GetImpObj()
		{
		return (GcGiGeometry*)UnmanagedObject.ToPointer();
		}
 
		/// <summary>
		/// The base class receives autoDelete and decides whether this wrapper owns and frees the
		/// native object.
		/// </summary>
		protected Geometry(IntPtr unmanagedPointer, bool autoDelete)  : base(unmanagedPointer, autoDelete)
		{
		}
		
		
		
		/// <summary>
		/// Draws a circle in 3D space.
		/// </summary>
		/// <param name="center">Center of the circle</param>
		/// <param name="radius" />
		/// <param name="normal">Normal of the circle</param>
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool Circle(Point3d center, double radius, Vector3d normal);
		/// <summary>
		/// Draws a circle in 3D space.
		/// </summary>
		/// <param name="firstPoint" />
		/// <param name="secondPoint" />
		/// <param name="thirdPoint" />
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool Circle(Point3d firstPoint, Point3d secondPoint, Point3d thirdPoint);
		/// <summary>
		/// Draws a circular arc in 3D space.
		/// </summary>
		/// <param name="center">Center of the arc</param>
		/// <param name="radius" />
		/// <param name="normal">Normal used to project the arc onto a plane</param>
		/// <param name="startVector">Vector from arc center to arc starting point</param>
		/// <param name="sweepAngle">Sweep angle</param>
		/// <param name="arcType">Arc type</param>
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool CircularArc(Point3d center, double radius, Vector3d normal, Vector3d startVector, double sweepAngle, ArcType arcType);
		/// <summary>
		/// Draws a circular arc in 3D space.
		/// </summary>
		/// <param name="start" />
		/// <param name="point" />
		/// <param name="endingPoint" />
		/// <param name="arcType">Arc type</param>
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool CircularArc(Point3d start, Point3d point, Point3d endingPoint, ArcType arcType);
		/// <summary>
		/// Renders the contents of a Drawable object.
		/// </summary>
		/// <param name="value" />
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool Draw(Drawable value);
		/// <summary>
		/// Draws an elliptical arc in 3D space.
		/// </summary>
		/// <param name="center">Center of the arc</param>
		/// <param name="normal">Normal vector</param>
		/// <param name="majorAxisLength" />
		/// <param name="minorAxisLength" />
		/// <param name="startDegreeInRads">Start angle of the arc in radians</param>
		/// <param name="endDegreeInRads">End angle of the arc in radians</param>
		/// <param name="tiltDegreeInRads">Tilt angle of the arc in radians</param>
		/// <param name="arcType">Arc type</param>
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool EllipticalArc(Point3d center, Vector3d normal, double majorAxisLength, double minorAxisLength, double startDegreeInRads, double endDegreeInRads, double tiltDegreeInRads, ArcType arcType);
		/// <summary>
		/// Draws an image in world space.
		/// </summary>
		/// <param name="imageSource" />
		/// <param name="position">Insertion point</param>
		/// <param name="u">U direction vector</param>
		/// <param name="v">V direction vector</param>
		/// <param name="transparencyMode" />
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool Image(ImageBGRA32 imageSource, Point3d position, Vector3d u, Vector3d v, TransparencyMode transparencyMode);
		/// <summary>
		/// Draws BGRA32 image pixels in world space.
		/// </summary>
		/// <param name="imageSource" />
		/// <param name="position">Insertion position</param>
		/// <param name="u">U direction vector</param>
		/// <param name="v">V direction vector</param>
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool Image(ImageBGRA32 imageSource, Point3d position, Vector3d u, Vector3d v);
		/// <summary>
		/// Draws a mesh in 3D space.
		/// </summary>
		/// <param name="rows">Mesh M dimension</param>
		/// <param name="columns">Mesh N dimension</param>
		/// <param name="points" />
		/// <param name="edgeData" />
		/// <param name="faceData" />
		/// <param name="vertexData" />
		/// <param name="bAutoGenerateNormals">Automatically calculate face normals</param>
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool Mesh(Int32 rows, Int32 columns, Point3dCollection points, EdgeData edgeData, FaceData faceData, VertexData vertexData, [MarshalAs(UnmanagedType.I1)] bool bAutoGenerateNormals);
		/// <summary>
		/// Calls a custom drawing callback function.
		/// </summary>
		/// <param name="gdiDrawObject" />
		/// <param name="position">Starting point or insertion point of the draw</param>
		/// <param name="u">Horizontal unit vector</param>
		/// <param name="v">Vertical unit vector</param>
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool OwnerDraw(GdiDrawObject gdiDrawObject, Point3d position, Vector3d u, Vector3d v);
		/// <summary>
		/// Draws a polygon in 3D space.
		/// </summary>
		/// <param name="points">Array of geometric points</param>
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool Polygon(Point3dCollection points);
		/// <summary>
		/// Draws a polyline in 3D space.
		/// </summary>
		/// <param name="points">Array of geometric points</param>
		/// <param name="normal">Normal vector of planar polyline</param>
		/// <param name="subEntityMarker" />
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool Polyline(Point3dCollection points, Vector3d normal, IntPtr subEntityMarker);
		/// <summary>
		/// Draws a segment of a Polyline object.
		/// </summary>
		/// <param name="value">Polyline object for which the segment should be drawn</param>
		/// <param name="fromIndex">Segment start index (0-based index)</param>
		/// <param name="segments">Number of segments to be drawn</param>
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool Polyline(Solvania.Renvevel.DatabaseServices.Polyline value, Int32 fromIndex, Int32 segments);
		/// <summary>
		/// Draws a light weight Polyline entity (LWPolyline) in world space
		/// </summary>
		/// <param name="polylineObj" />
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool Polyline(Polyline polylineObj);
		/// <summary>
		/// Draws a group of points in 3D space.
		/// </summary>
		/// <param name="points">Array of geometric points to be drawn</param>
		/// <param name="normals">Array of normal vectors for the points</param>
		/// <param name="subentityMarkers">Array of selected point indices</param>
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool Polypoint(Point3dCollection points, Vector3dCollection normals, IntPtrCollection subentityMarkers);
		/// <summary>
		/// Converts and renders a collection of closed polylines into triangle outlines (with line style support) and triangle fills.
		/// </summary>
		/// <param name="numPolygonPositions">The number of positions (polygons)</param>
		/// <param name="polygonPositions">Polygon positions</param>
		/// <param name="numPolygonPoints">The number of vertexes for each of the numCount polygons</param>
		/// <param name="polygonPoints">The vertices of the polygons starting from the initial position on the polygon</param>
		/// <param name="outlineColors">The outline color for the edge between Point3dFacePtr[i] and Point3dFacePtr[i+1]</param>
		/// <param name="outlineTypes" />
		/// <param name="fillColors">The fill color for the polygon defined by the points in arrays Point3dpFaceArrays</param>
		/// <param name="fillOpacities" />
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool PolyPolygon(UInt32Collection numPolygonPositions, Point3dCollection polygonPositions, UInt32Collection numPolygonPoints, Point3dCollection polygonPoints, EntityColorCollection outlineColors, LinetypeCollection outlineTypes, EntityColorCollection fillColors, TransparencyCollection fillOpacities);
		/// <summary>
		/// Polyline overload
		/// </summary>
		/// <param name="polylineCollection" />
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool PolyPolyline(PolylineCollection polylineCollection);
		/// <summary>
		/// Pops the clipping boundary off the stack.
		/// </summary>
		public abstract void PopClipBoundary();
		/// <summary>
		/// Pops a saved model transform object off the stack.
		/// </summary>
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool PopModelTransform();
		/// <summary>
		/// Copies the supplied Boundary object and saves it in a stack.
		/// </summary>
		/// <param name="boundary">Boundary to be pushed on to the stack</param>
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool PushClipBoundary(ClipBoundary boundary);
		/// <summary>
		/// Updates the Object-to-World transformation matrix by the specified transform.
		/// </summary>
		/// <param name="normal">Vector for conversion to UCS</param>
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool PushModelTransform(Vector3d normal);
		/// <summary>
		/// Updates the Object-to-World transformation matrix by the specified transform.
		/// </summary>
		/// <param name="matrix" />
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool PushModelTransform(Matrix3d matrix);
		/// <summary>
		/// [Undocumented]
		/// Appends an orientation transform to the current model transform for use when ClipBoundary or similar functions need to have their boundary and contents clipped and orientated according to the given parameters.
		/// </summary>
		/// <param name="behavior">Determines whether or not vectors and points along the positive Z axis will be rotated to the positive X axis after the transform has been applied</param>
		public abstract Matrix3d PushOrientationTransform(OrientationBehavior behavior);
		/// <summary>
		/// Appends a position transform to the current model transform for use when ClipBoundary or similar functions need to have their boundary and contents clipped and offset according to the given parameters.
		/// </summary>
		/// <param name="behavior">Determines where, if at all, the positive Z axis origin will be positioned after the transform has been applied</param>
		/// <param name="offset" />
		public abstract Matrix3d PushPositionTransform(PositionBehavior behavior, Point3d offset);
		/// <summary>
		/// Overload to accept a Point2d and convert it to Point3d (with z = 0.0) and call the Point3d overload
		/// </summary>
		/// <param name="behavior" />
		/// <param name="offset" />
		public abstract Matrix3d PushPositionTransform(PositionBehavior behavior, Point2d offset);
		/// <summary>
		/// Appends a scale transform to the current model transform for use when ClipBoundary or similar functions need to have their boundary and contents clipped and scaled according to the given parameters.
		/// </summary>
		/// <param name="behavior">Determines whether clipping should be scaled, and if so how much</param>
		/// <param name="extents" />
		public abstract Matrix3d PushScaleTransform(ScaleBehavior behavior, Point3d extents);
		/// <summary>
		/// Overload to accept a Point2d and convert it to Point3d (with z = 0.0) and call the Point3d overload
		/// </summary>
		/// <param name="behavior" />
		/// <param name="extents" />
		public abstract Matrix3d PushScaleTransform(ScaleBehavior behavior, Point2d extents);
		/// <summary>
		/// Draws a ray in 3D space.
		/// </summary>
		/// <param name="point1" />
		/// <param name="point2" />
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool Ray(Point3d point1, Point3d point2);
		/// <summary>
		/// Draws count equally-spaced points in the step direction in 3D space.
		/// </summary>
		/// <param name="count" />
		/// <param name="start">Starting point to be drawn</param>
		/// <param name="step">Direction in which the points are drawn</param>
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool RowOfDots(Int32 count, Point3d start, Vector3d step);
		/// <summary>
		/// Draws a shell in 3D space.
		/// </summary>
		/// <param name="points" />
		/// <param name="faces" />
		/// <param name="edgeData" />
		/// <param name="faceData" />
		/// <param name="vertexData" />
		/// <param name="bAutoGenerateNormals">Automatically calculate flat normals</param>
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool Shell(Point3dCollection points, IntegerCollection faces, EdgeData edgeData, FaceData faceData, VertexData vertexData, [MarshalAs(UnmanagedType.I1)] bool bAutoGenerateNormals);
		/// <summary>
		/// Draws text in 3D space.
		/// </summary>
		/// <param name="position" />
		/// <param name="normal" />
		/// <param name="direction" />
		/// <param name="height">Text height</param>
		/// <param name="width">Text width</param>
		/// <param name="oblique">Obliquing angle</param>
		/// <param name="message">Text to be drawn</param>
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool Text(Point3d position, Vector3d normal, Vector3d direction, double height, double width, double oblique, string message);
		/// <summary>
		/// Draws text in 3D space.
		/// </summary>
		/// <param name="position">Text position</param>
		/// <param name="normal">Normal vector</param>
		/// <param name="direction">Baseline direction vector</param>
		/// <param name="message">Text to be drawn</param>
		/// <param name="raw" />
		/// <param name="textStyle" />
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool Text(Point3d position, Vector3d normal, Vector3d direction, string message, [MarshalAs(UnmanagedType.I1)] bool raw, TextStyle textStyle);
		/// <summary>
		/// Draws a world space line.
		/// </summary>
		/// <param name="startPoint" />
		/// <param name="endPoint" />
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool WorldLine(Point3d startPoint, Point3d endPoint);
		/// <summary>
		/// Draws a construction line in 3D space.
		/// </summary>
		/// <param name="point1" />
		/// <param name="point2" />
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool Xline(Point3d point1, Point3d point2);
		/// <summary>
		/// Draws a Curve2dCollection edge entity.
		/// </summary>
		/// <param name="e" />
		[return: MarshalAs(UnmanagedType.I1)]
		public abstract bool Edge(Curve2dCollection e);
		/// <summary>
		/// Matrix that transforms from object (model) space to world space. Read only.
		/// </summary>
		public abstract Matrix3d ModelToWorldTransform {get;}
		/// <summary>
		/// Matrix that transforms from world space to object (model) space. Read only.
		/// </summary>
		public abstract Matrix3d WorldToModelTransform {get;}
		
		/// <summary>
		/// Kept for in-assembly callers that still pass the marker as Int32. The base version
		/// always throws NotSupportedException. Because it is internal virtual, only subclasses in
		/// this assembly can override it.
		/// </summary>
		[Obsolete("Use the overload taking System::IntPtr")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal virtual bool Polyline(Point3dCollection points, Vector3d normal, Int32 subEntityMarker)
		{
		throw new NotSupportedException();
		}

		/// <summary>
		/// The base version draws nothing and returns false. Both internal implementations keep
		/// that result, so callers must not read false as an argument error.
		/// </summary>
		[Obsolete("Use the overload taking IntPtrCollection")]
		[return: MarshalAs(UnmanagedType.I1)]
		internal virtual bool Polypoint(Point3dCollection points, Vector3dCollection normals, IntegerCollection subentityMarkers)
		{
		return false;
		}
	}
}
