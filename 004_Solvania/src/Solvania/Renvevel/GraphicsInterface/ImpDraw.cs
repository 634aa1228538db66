/*
 * Draw contexts the engine hands to a drawable, for world and viewport draws and their jig forms,
 * all reading one native draw context. Plain values come from Module1.GiValue under a string key,
 * and child objects such as the context, traits, geometry and viewport come from Module1.GiChild,
 * each wrapped anew on every access with autoDelete off. The jig classes differ only in taking
 * their pointer from GetThisImpObj rather than UnmanagedObject. The context and viewport wrappers
 * at the end read their own native objects the same way.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    // The rest of the draw contexts that the engine hands to a drawable: each member reads the
    // native draw context, and the geometry, traits, context and viewport wrap its native ones.
    internal unsafe partial class ImpWorldDraw
    {
        /// <summary>
        /// The draw context is viewed as the common draw type, so world and viewport draws read the
        /// same keys.
        /// </summary>
        private GcGiCommonDraw* Draw => (GcGiCommonDraw*)UnmanagedObject.ToPointer();

        /// <summary>
        /// The key is "deviation " followed by the enum value's text, so the answer depends on the
        /// type alone; pointOnCurve is not passed on.
        /// </summary>
        public override double Deviation(DeviationType deviationType, Point3d pointOnCurve) => Module1.GiValue<double>(Draw, "deviation " + deviationType);
        /// <summary>
        /// Each read makes a new ImpContext over the native child, so two reads give two wrappers
        /// of one native object.
        /// </summary>
        public override Context Context => new ImpContext(new IntPtr(Module1.GiChild(Draw, "context")), false);
        public override bool IsDragging => Module1.GiValue<bool>(Draw, "isDragging");
        public override int NumberOfIsolines => Module1.GiValue<int>(Draw, "isolines");
        /// <summary>
        /// Returns the same kind of geometry wrapper as Geometry, built fresh from the native
        /// child.
        /// </summary>
        public override Geometry RawGeometry => Geometry;
        public override bool RegenAbort => Module1.GiValue<bool>(Draw, "regenAbort");
        public override RegenType RegenType => Module1.GiValue<RegenType>(Draw, "regenType");
        public override SubEntityTraits SubEntityTraits => new ImpSubEntityTraits(new IntPtr(Module1.GiChild(Draw, "traits")), false);
        public override WorldGeometry Geometry => new ImpWorldGeometry(new IntPtr(Module1.GiChild(Draw, "geometry")), false);
    }

    internal unsafe partial class ImpViewportDraw
    {
        /// <summary>
        /// Same cast as the world draw, so every shared member below reads the same keys.
        /// </summary>
        private GcGiCommonDraw* Draw => (GcGiCommonDraw*)UnmanagedObject.ToPointer();

        public override double Deviation(DeviationType deviationType, Point3d pointOnCurve) => Module1.GiValue<double>(Draw, "deviation " + deviationType);
        public override Context Context => new ImpContext(new IntPtr(Module1.GiChild(Draw, "context")), false);
        public override bool IsDragging => Module1.GiValue<bool>(Draw, "isDragging");
        public override int NumberOfIsolines => Module1.GiValue<int>(Draw, "isolines");
        public override Geometry RawGeometry => Geometry;
        public override bool RegenAbort => Module1.GiValue<bool>(Draw, "regenAbort");
        public override RegenType RegenType => Module1.GiValue<RegenType>(Draw, "regenType");
        public override SubEntityTraits SubEntityTraits => new ImpSubEntityTraits(new IntPtr(Module1.GiChild(Draw, "traits")), false);
        /// <summary>
        /// The key carries the pointer's decimal value: an id of 42 reads the value under "valid
        /// 42".
        /// </summary>
        public override bool IsValidId(IntPtr id) => Module1.GiValue<bool>(Draw, "valid " + id);
        /// <summary>
        /// A new ImpViewport wraps the native viewport child on each read.
        /// </summary>
        public override Viewport Viewport => new ImpViewport(new IntPtr(Module1.GiChild(Draw, "viewport")), false);
        public override ViewportGeometry Geometry => new ImpViewportGeometry(new IntPtr(Module1.GiChild(Draw, "geometry")), false);
        public override int SequenceNumber => Module1.GiValue<int>(Draw, "sequenceNumber");
        /// <summary>
        /// Read straight from the native context as an ObjectId value under its key.
        /// </summary>
        public override ObjectId ViewportObjectId => Module1.GiValue<ObjectId>(Draw, "viewportObjectId");
    }

    // A jig's draw contexts are the same, over the pointer they keep.
    public sealed unsafe partial class JigImpWorldDraw
    {
        /// <summary>
        /// The pointer comes from GetThisImpObj rather than UnmanagedObject; the members below
        /// match the world draw's.
        /// </summary>
        private GcGiCommonDraw* Draw => (GcGiCommonDraw*)GetThisImpObj();

        public override double Deviation(DeviationType deviationType, Point3d pointOnCurve) => Module1.GiValue<double>(Draw, "deviation " + deviationType);
        public override Context Context => new ImpContext(new IntPtr(Module1.GiChild(Draw, "context")), false);
        public override bool IsDragging => Module1.GiValue<bool>(Draw, "isDragging");
        public override int NumberOfIsolines => Module1.GiValue<int>(Draw, "isolines");
        public override Geometry RawGeometry => Geometry;
        public override bool RegenAbort => Module1.GiValue<bool>(Draw, "regenAbort");
        public override RegenType RegenType => Module1.GiValue<RegenType>(Draw, "regenType");
        public override SubEntityTraits SubEntityTraits => new ImpSubEntityTraits(new IntPtr(Module1.GiChild(Draw, "traits")), false);
        public override WorldGeometry Geometry => new ImpWorldGeometry(new IntPtr(Module1.GiChild(Draw, "geometry")), false);
    }

    public sealed unsafe partial class JigImpViewportDraw
    {
        /// <summary>
        /// As in the jig world draw, the pointer comes from GetThisImpObj; the members match
        /// ImpViewportDraw.
        /// </summary>
        private GcGiCommonDraw* Draw => (GcGiCommonDraw*)GetThisImpObj();

        public override double Deviation(DeviationType deviationType, Point3d pointOnCurve) => Module1.GiValue<double>(Draw, "deviation " + deviationType);
        public override Context Context => new ImpContext(new IntPtr(Module1.GiChild(Draw, "context")), false);
        public override bool IsDragging => Module1.GiValue<bool>(Draw, "isDragging");
        public override int NumberOfIsolines => Module1.GiValue<int>(Draw, "isolines");
        public override Geometry RawGeometry => Geometry;
        public override bool RegenAbort => Module1.GiValue<bool>(Draw, "regenAbort");
        public override RegenType RegenType => Module1.GiValue<RegenType>(Draw, "regenType");
        public override SubEntityTraits SubEntityTraits => new ImpSubEntityTraits(new IntPtr(Module1.GiChild(Draw, "traits")), false);
        public override bool IsValidId(IntPtr id) => Module1.GiValue<bool>(Draw, "valid " + id);
        public override Viewport Viewport => new ImpViewport(new IntPtr(Module1.GiChild(Draw, "viewport")), false);
        public override ViewportGeometry Geometry => new ImpViewportGeometry(new IntPtr(Module1.GiChild(Draw, "geometry")), false);
        public override int SequenceNumber => Module1.GiValue<int>(Draw, "sequenceNumber");
        public override ObjectId ViewportObjectId => Module1.GiValue<ObjectId>(Draw, "viewportObjectId");
    }

    // The context of a native draw: its database and whether it plots.
    partial class ImpContext
    {
        /// <summary>
        /// The pointer comes back as a ulong, is cast to long for IntPtr and wrapped without
        /// autoDelete; anything but a Database gives null.
        /// </summary>
        public override unsafe Database Database => RXObject.Create(new IntPtr((long)Module1.GiValue<ulong>(GetImpObj(), "database")), false) as Database;
        public override unsafe bool IsPlotGeneration => Module1.GiValue<bool>(GetImpObj(), "isPlotGeneration");
    }

    // A native viewport: what the engine keeps for it.
    partial class ImpViewport
    {
        private unsafe GcGiViewport* Vp => GetImpObj();

        /// <summary>
        /// Both directions go through one native call, told apart by the last flag: true maps back
        /// from perspective, false into it.
        /// </summary>
        public override unsafe Point3d DoInversePerspective(Point3d value) => Module1.GiDoPerspective(Vp, value, true);
        public override unsafe Point3d DoPerspective(Point3d value) => Module1.GiDoPerspective(Vp, value, false);
        /// <summary>
        /// Reads one stored value, so every givenWorldPoint gets the same answer.
        /// </summary>
        public override unsafe Point2d GetNumPixelsInUnitSquare(Point3d givenWorldPoint) => Module1.GiValue<Point2d>(Vp, "pixelsPerUnit");
        public override unsafe int AcadWindowId => Module1.GiValue<int>(Vp, "windowId");
        public override unsafe Point3d CameraLocation => Module1.GiValue<Point3d>(Vp, "cameraLocation");
        public override unsafe Point3d CameraTarget => Module1.GiValue<Point3d>(Vp, "cameraTarget");
        public override unsafe Vector3d CameraUpVector => Module1.GiValue<Vector3d>(Vp, "cameraUpVector");
        public override unsafe Extents2d DeviceContextViewportCorners => Module1.GiValue<Extents2d>(Vp, "corners");
        /// <summary>
        /// Eye-to-model and eye-to-world come from the same native call and so match; model-to-eye
        /// and world-to-eye below do likewise.
        /// </summary>
        public override unsafe Matrix3d EyeToModelTransform => Module1.GiEyeToWorldTransform(Vp);
        public override unsafe Matrix3d EyeToWorldTransform => Module1.GiEyeToWorldTransform(Vp);
        public override unsafe FrontAndBackClipping FrontAndBackClipping => Module1.GiValue<FrontAndBackClipping>(Vp, "clipping");
        public override unsafe bool IsPerspective => Module1.GiValue<bool>(Vp, "isPerspective");
        public override unsafe double LinetypeGenerationCriteria => Module1.GiValue<double>(Vp, "linetypeGeneration");
        public override unsafe double LinetypeScaleMultiplier => Module1.GiValue<double>(Vp, "linetypeScale");
        public override unsafe Matrix3d ModelToEyeTransform => Module1.GiWorldToEyeTransform(Vp);
        /// <summary>
        /// The viewport id is read as a raw pointer value, not a wrapper.
        /// </summary>
        public override unsafe IntPtr ViewportId => Module1.GiValue<IntPtr>(Vp, "viewportId");
        public override unsafe Matrix3d WorldToEyeTransform => Module1.GiWorldToEyeTransform(Vp);
    }
}
