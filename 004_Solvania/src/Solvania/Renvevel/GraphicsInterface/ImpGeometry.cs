/*
 * Geometry wrappers that turn each drawing call into a Module1.GiDraw call on the native geometry,
 * tagged by a string that names the primitive and followed by the arguments in the order given;
 * the bool result comes straight back. Transforms and clip boundaries go to their own Module1 push
 * and pop calls instead. The world and viewport classes send identical tags for the primitives
 * they share, and the viewport class adds device-context and eye-space variants. Nothing is kept
 * on the managed side, so each call reaches the native geometry at once.
 */
using System;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.GraphicsInterface
{
    // The rest of the geometry that the engine's draw contexts hand out: each primitive goes to the
    // native geometry with the values it is given, and the transform and clip stacks are the native
    // geometry's.
    internal unsafe partial class ImpWorldGeometry
    {
        /// <summary>
        /// Read from UnmanagedObject on each use; every member below works through this one native
        /// geometry.
        /// </summary>
        private GcGiGeometry* G => (GcGiGeometry*)UnmanagedObject.ToPointer();

        /// <summary>
        /// The two circle forms differ by tag: "circle" takes center, radius and normal, "circle3p"
        /// three points.
        /// </summary>
        public override bool Circle(Point3d center, double radius, Vector3d normal) => Module1.GiDraw(G, "circle", center, radius, normal);
        public override bool Circle(Point3d firstPoint, Point3d secondPoint, Point3d thirdPoint) => Module1.GiDraw(G, "circle3p", firstPoint, secondPoint, thirdPoint);
        /// <summary>
        /// "circularArc" and "circularArc3p" split the same way; arcType goes along unchanged in
        /// both.
        /// </summary>
        public override bool CircularArc(Point3d center, double radius, Vector3d normal, Vector3d startVector, double sweepAngle, ArcType arcType) => Module1.GiDraw(G, "circularArc", center, radius, normal, startVector, sweepAngle, arcType);
        public override bool CircularArc(Point3d start, Point3d point, Point3d endingPoint, ArcType arcType) => Module1.GiDraw(G, "circularArc3p", start, point, endingPoint, arcType);
        /// <summary>
        /// Passes the drawable's native pointer, so a null value throws NullReferenceException
        /// before any native call.
        /// </summary>
        public override bool Draw(Drawable value) => Module1.GiDraw(G, "draw", value.UnmanagedObject);
        public override bool EllipticalArc(Point3d center, Vector3d normal, double majorAxisLength, double minorAxisLength, double startDegreeInRads, double endDegreeInRads, double tiltDegreeInRads, ArcType arcType) => Module1.GiDraw(G, "ellipticalArc", center, normal, majorAxisLength, minorAxisLength, startDegreeInRads, endDegreeInRads, tiltDegreeInRads, arcType);
        /// <summary>
        /// Passes the native pointer of the source image; the shorter overload below fills in
        /// Transparency8Bit and forwards here.
        /// </summary>
        public override bool Image(ImageBGRA32 imageSource, Point3d position, Vector3d u, Vector3d v, TransparencyMode transparencyMode) => Module1.GiDraw(G, "image", imageSource.UnmanagedObject, position, u, v, transparencyMode);
        public override bool Image(ImageBGRA32 imageSource, Point3d position, Vector3d u, Vector3d v) => Image(imageSource, position, u, v, TransparencyMode.Transparency8Bit);
        /// <summary>
        /// Rows, columns, points and the edge, face and vertex data go through as given; no count
        /// is checked here against the points.
        /// </summary>
        public override bool Mesh(int rows, int columns, Point3dCollection points, EdgeData edgeData, FaceData faceData, VertexData vertexData, bool bAutoGenerateNormals) => Module1.GiDraw(G, "mesh", rows, columns, points, edgeData, faceData, vertexData, bAutoGenerateNormals);
        public override bool Polygon(Point3dCollection points) => Module1.GiDraw(G, "polygon", points);
        /// <summary>
        /// Three polyline forms, each with its own tag: "polyline" takes points with a normal and
        /// marker, "dbPolyline" a database polyline's native pointer with a start index and segment
        /// count, "giPolyline" a graphics polyline's native pointer.
        /// </summary>
        public override bool Polyline(Point3dCollection points, Vector3d normal, IntPtr subEntityMarker) => Module1.GiDraw(G, "polyline", points, normal, subEntityMarker);
        public override bool Polyline(Solvania.Renvevel.DatabaseServices.Polyline value, int fromIndex, int segments) => Module1.GiDraw(G, "dbPolyline", value.UnmanagedObject, fromIndex, segments);
        public override bool Polyline(Polyline polylineObj) => Module1.GiDraw(G, "giPolyline", polylineObj.UnmanagedObject);
        /// <summary>
        /// Pushes and pops go to the native geometry itself, so a push through one wrapper and a
        /// pop through another wrapper of the same native geometry still pair up; PopClipBoundary
        /// returns no result.
        /// </summary>
        public override void PopClipBoundary() => Module1.GiPopClipBoundary(G);
        public override bool PopModelTransform() => Module1.GiPopModelTransform(G);
        /// <summary>
        /// The boundary goes over as its native pointer from GetImpObj; a null boundary throws
        /// before the push.
        /// </summary>
        public override bool PushClipBoundary(ClipBoundary boundary) => Module1.GiPushClipBoundary(G, boundary.GetImpObj());
        /// <summary>
        /// A transform can be pushed as a normal vector or as a full matrix, through two forms of
        /// Module1.GiPushModelTransform.
        /// </summary>
        public override bool PushModelTransform(Vector3d normal) => Module1.GiPushModelTransform(G, normal);
        public override bool PushModelTransform(Matrix3d matrix) => Module1.GiPushModelTransform(G, matrix);
        public override bool Ray(Point3d point1, Point3d point2) => Module1.GiDraw(G, "ray", point1, point2);
        /// <summary>
        /// The faces list and the points go to the native side together, as given.
        /// </summary>
        public override bool Shell(Point3dCollection points, IntegerCollection faces, EdgeData edgeData, FaceData faceData, VertexData vertexData, bool bAutoGenerateNormals) => Module1.GiDraw(G, "shell", points, faces, edgeData, faceData, vertexData, bAutoGenerateNormals);
        public override bool Text(Point3d position, Vector3d normal, Vector3d direction, double height, double width, double oblique, string message) => Module1.GiDraw(G, "text", position, normal, direction, height, width, oblique, message);
        /// <summary>
        /// A null textStyle becomes IntPtr.Zero instead of throwing; raw and the message are passed
        /// as given.
        /// </summary>
        public override bool Text(Point3d position, Vector3d normal, Vector3d direction, string message, bool raw, TextStyle textStyle) => Module1.GiDraw(G, "styledText", position, normal, direction, message, raw, textStyle == null ? IntPtr.Zero : textStyle.UnmanagedObject);
        public override bool WorldLine(Point3d startPoint, Point3d endPoint) => Module1.GiDraw(G, "worldLine", startPoint, endPoint);
        public override bool Xline(Point3d point1, Point3d point2) => Module1.GiDraw(G, "xline", point1, point2);
        /// <summary>
        /// Both transforms are fetched from the native geometry on every read; nothing is stored
        /// here.
        /// </summary>
        public override Matrix3d ModelToWorldTransform => Module1.GiModelToWorldTransform(G);
        public override Matrix3d WorldToModelTransform => Module1.GiWorldToModelTransform(G);
        /// <summary>
        /// SetExtents and StartAttributesSegment send their tags like the primitives but return
        /// nothing to the caller.
        /// </summary>
        public override void SetExtents(Extents3d extents) => Module1.GiDraw(G, "extents", extents);
        public override void StartAttributesSegment() => Module1.GiDraw(G, "attributesSegment");
    }

    internal unsafe partial class ImpViewportGeometry
    {
        /// <summary>
        /// Same native cast as the world geometry; the shared members send the same tags and
        /// arguments.
        /// </summary>
        private GcGiGeometry* G => (GcGiGeometry*)UnmanagedObject.ToPointer();

        public override bool Circle(Point3d center, double radius, Vector3d normal) => Module1.GiDraw(G, "circle", center, radius, normal);
        public override bool Circle(Point3d firstPoint, Point3d secondPoint, Point3d thirdPoint) => Module1.GiDraw(G, "circle3p", firstPoint, secondPoint, thirdPoint);
        public override bool CircularArc(Point3d center, double radius, Vector3d normal, Vector3d startVector, double sweepAngle, ArcType arcType) => Module1.GiDraw(G, "circularArc", center, radius, normal, startVector, sweepAngle, arcType);
        public override bool CircularArc(Point3d start, Point3d point, Point3d endingPoint, ArcType arcType) => Module1.GiDraw(G, "circularArc3p", start, point, endingPoint, arcType);
        /// <summary>
        /// A null drawable throws here as well.
        /// </summary>
        public override bool Draw(Drawable value) => Module1.GiDraw(G, "draw", value.UnmanagedObject);
        public override bool EllipticalArc(Point3d center, Vector3d normal, double majorAxisLength, double minorAxisLength, double startDegreeInRads, double endDegreeInRads, double tiltDegreeInRads, ArcType arcType) => Module1.GiDraw(G, "ellipticalArc", center, normal, majorAxisLength, minorAxisLength, startDegreeInRads, endDegreeInRads, tiltDegreeInRads, arcType);
        public override bool Image(ImageBGRA32 imageSource, Point3d position, Vector3d u, Vector3d v, TransparencyMode transparencyMode) => Module1.GiDraw(G, "image", imageSource.UnmanagedObject, position, u, v, transparencyMode);
        /// <summary>
        /// As in the world geometry, the shorter Image overload fills in Transparency8Bit.
        /// </summary>
        public override bool Image(ImageBGRA32 imageSource, Point3d position, Vector3d u, Vector3d v) => Image(imageSource, position, u, v, TransparencyMode.Transparency8Bit);
        public override bool Mesh(int rows, int columns, Point3dCollection points, EdgeData edgeData, FaceData faceData, VertexData vertexData, bool bAutoGenerateNormals) => Module1.GiDraw(G, "mesh", rows, columns, points, edgeData, faceData, vertexData, bAutoGenerateNormals);
        public override bool Polygon(Point3dCollection points) => Module1.GiDraw(G, "polygon", points);
        public override bool Polyline(Point3dCollection points, Vector3d normal, IntPtr subEntityMarker) => Module1.GiDraw(G, "polyline", points, normal, subEntityMarker);
        public override bool Polyline(Solvania.Renvevel.DatabaseServices.Polyline value, int fromIndex, int segments) => Module1.GiDraw(G, "dbPolyline", value.UnmanagedObject, fromIndex, segments);
        public override bool Polyline(Polyline polylineObj) => Module1.GiDraw(G, "giPolyline", polylineObj.UnmanagedObject);
        public override void PopClipBoundary() => Module1.GiPopClipBoundary(G);
        public override bool PopModelTransform() => Module1.GiPopModelTransform(G);
        /// <summary>
        /// Clip boundaries are pushed by native pointer here too.
        /// </summary>
        public override bool PushClipBoundary(ClipBoundary boundary) => Module1.GiPushClipBoundary(G, boundary.GetImpObj());
        public override bool PushModelTransform(Vector3d normal) => Module1.GiPushModelTransform(G, normal);
        public override bool PushModelTransform(Matrix3d matrix) => Module1.GiPushModelTransform(G, matrix);
        public override bool Ray(Point3d point1, Point3d point2) => Module1.GiDraw(G, "ray", point1, point2);
        public override bool Shell(Point3dCollection points, IntegerCollection faces, EdgeData edgeData, FaceData faceData, VertexData vertexData, bool bAutoGenerateNormals) => Module1.GiDraw(G, "shell", points, faces, edgeData, faceData, vertexData, bAutoGenerateNormals);
        public override bool Text(Point3d position, Vector3d normal, Vector3d direction, double height, double width, double oblique, string message) => Module1.GiDraw(G, "text", position, normal, direction, height, width, oblique, message);
        /// <summary>
        /// A null textStyle again becomes IntPtr.Zero.
        /// </summary>
        public override bool Text(Point3d position, Vector3d normal, Vector3d direction, string message, bool raw, TextStyle textStyle) => Module1.GiDraw(G, "styledText", position, normal, direction, message, raw, textStyle == null ? IntPtr.Zero : textStyle.UnmanagedObject);
        public override bool WorldLine(Point3d startPoint, Point3d endPoint) => Module1.GiDraw(G, "worldLine", startPoint, endPoint);
        public override bool Xline(Point3d point1, Point3d point2) => Module1.GiDraw(G, "xline", point1, point2);
        public override Matrix3d ModelToWorldTransform => Module1.GiModelToWorldTransform(G);
        public override Matrix3d WorldToModelTransform => Module1.GiWorldToModelTransform(G);
        /// <summary>
        /// The four members below exist only on the viewport geometry; each sends its point list
        /// under its own tag, two for device-context shapes and two for eye-space ones.
        /// </summary>
        public override bool DeviceContextPolygon(Point3dCollection points) => Module1.GiDraw(G, "dcPolygon", points);
        public override bool DeviceContextPolyline(Point3dCollection points) => Module1.GiDraw(G, "dcPolyline", points);
        public override bool PolygonEye(Point3dCollection points) => Module1.GiDraw(G, "polygonEye", points);
        public override bool PolylineEye(Point3dCollection points) => Module1.GiDraw(G, "polylineEye", points);
    }
}
