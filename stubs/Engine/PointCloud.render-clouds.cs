// Stand-in for the engine's point-cloud calls (the PointCloudCrop_* and PointCloudEx_* functions that the
// PointCloudCrop and PointCloudEx wrappers call; not rebuilt here). A crop keeps the type, flags,
// vertices and plane it is given and judges its validity by the vertex rules of the managed
// PointCloudCrop; a point cloud keeps the crop boundaries added to it and the display values set on it.
using System.Collections.Generic;
using Solvania.Renvevel.Geometry;
using ErrorStatus = Solvania.Renvevel.Runtime.ErrorStatus;

namespace Solvania.Renvevel.DatabaseServices
{
    public partial class PointCloudCrop
    {
        internal static unsafe bool PointCloudCrop_isValid(GcDbPointCloudCrop* crop)
        {
            var type = EngineState.Get(crop, "cropType", GcDbPointCloudCrop.CropType.kInvalid);
            int count = EngineState.Get<Point3d[]>(crop, "vertices")?.Length ?? 0;
            return (type == GcDbPointCloudCrop.CropType.kRectangle && count == 5)
                || (type == GcDbPointCloudCrop.CropType.kCircle && count == 2)
                || (type == GcDbPointCloudCrop.CropType.kPolygon && count >= 3);
        }

        internal static unsafe void PointCloudCrop_clear(GcDbPointCloudCrop* crop)
        {
            EngineState.Set(crop, "vertices", new Point3d[0]);
            EngineState.Set(crop, "croppingPlane", 0UL);
        }

        internal static unsafe void PointCloudCrop_setInverted(GcDbPointCloudCrop* crop, bool inverted) => EngineState.Set(crop, "inverted", inverted);

        internal static unsafe void PointCloudCrop_setInside(GcDbPointCloudCrop* crop, bool inside) => EngineState.Set(crop, "inside", inside);

        internal static unsafe void PointCloudCrop_setCroptype(GcDbPointCloudCrop* crop, GcDbPointCloudCrop.CropType type) => EngineState.Set(crop, "cropType", type);

        /// Keeps a copy of the points: the caller's array stays its own.
        internal static unsafe void PointCloudCrop_setVertices(GcDbPointCloudCrop* crop, NativeBlock047* points)
        {
            var copy = new Point3d[Module1.GeArrayLength(points)];
            for (int i = 0; i < copy.Length; i++)
                copy[i] = *(Point3d*)Module1.GeArrayAt(points, i, sizeof(Point3d));
            EngineState.Set(crop, "vertices", copy);
        }

        internal static unsafe void PointCloudCrop_setCroppingPlane(GcDbPointCloudCrop* crop, GcGePlane* plane) => EngineState.Set(crop, "croppingPlane", (ulong)plane);
    }

    public partial class PointCloudEx
    {
        /// The crop boundaries of a point cloud, in the order they were added (each a copy of the crop).
        private static unsafe List<ulong> Croppings(GcDbPointCloudEx* cloud)
        {
            var croppings = EngineState.Get<List<ulong>>(cloud, "croppings");
            if (croppings == null)
                EngineState.Set(cloud, "croppings", croppings = new List<ulong>());
            return croppings;
        }

        internal static unsafe int PointCloudEx_getCroppingCount(GcDbPointCloudEx* cloud) => Croppings(cloud).Count;

        internal static unsafe void PointCloudEx_addCroppingBoundary_1(GcDbPointCloudEx* cloud, GcDbPointCloudCrop* crop)
        {
            void* copy = EngineState.Allocate(8);
            EngineState.CopyValues(crop, copy);
            Croppings(cloud).Add((ulong)copy);
        }

        internal static unsafe ErrorStatus PointCloudEx_clearCropping(GcDbPointCloudEx* cloud)
        {
            foreach (ulong crop in Croppings(cloud))
                EngineState.Free((void*)crop);
            Croppings(cloud).Clear();
            return ErrorStatus.OK;
        }

        internal static unsafe ErrorStatus PointCloudEx_removeLastCropping(GcDbPointCloudEx* cloud)
        {
            List<ulong> croppings = Croppings(cloud);
            if (croppings.Count == 0)
                return ErrorStatus.InvalidIndex;
            EngineState.Free((void*)croppings[croppings.Count - 1]);
            croppings.RemoveAt(croppings.Count - 1);
            return ErrorStatus.OK;
        }

        internal static unsafe void PointCloudEx_setRegionVisibility(GcDbPointCloudEx* cloud, int regionId, bool visible) => EngineState.Set(cloud, "regionVisibility " + regionId, visible);

        internal static unsafe void PointCloudEx_setAllScansVisibility(GcDbPointCloudEx* cloud, bool visible) => EngineState.Set(cloud, "allScansVisibility", visible);

        internal static unsafe void PointCloudEx_setAllRegionsVisibility(GcDbPointCloudEx* cloud, bool visible, bool includeUnassigned)
        {
            EngineState.Set(cloud, "allRegionsVisibility", visible);
            if (includeUnassigned)
                EngineState.Set(cloud, "unassignedVisibility", visible);
        }

        internal static unsafe double PointCloudEx_minHeight(GcDbPointCloudEx* cloud) => EngineState.Get(cloud, "minHeight", 0.0);

        internal static unsafe double PointCloudEx_maxHeight(GcDbPointCloudEx* cloud) => EngineState.Get(cloud, "maxHeight", 0.0);

        internal static unsafe int PointCloudEx_minIntensity(GcDbPointCloudEx* cloud) => EngineState.Get(cloud, "minIntensity", 0);

        internal static unsafe int PointCloudEx_maxIntensity(GcDbPointCloudEx* cloud) => EngineState.Get(cloud, "maxIntensity", 0);

        internal static unsafe bool PointCloudEx_showCropped(GcDbPointCloudEx* cloud) => EngineState.Get(cloud, "showCropped", true);

        internal static unsafe bool PointCloudEx_croppingInverted(GcDbPointCloudEx* cloud) => EngineState.Get(cloud, "croppingInverted", false);

        internal static unsafe double PointCloudEx_rotation(GcDbPointCloudEx* cloud) => EngineState.Get(cloud, "rotation", 0.0);

        internal static unsafe double PointCloudEx_scale(GcDbPointCloudEx* cloud) => EngineState.Get(cloud, "scale", 1.0);

        internal static unsafe bool PointCloudEx_elevationGradient(GcDbPointCloudEx* cloud) => EngineState.Get(cloud, "elevationGradient", false);

        internal static unsafe void PointCloudEx_setElevationGradient(GcDbPointCloudEx* cloud, bool value) => EngineState.Set(cloud, "elevationGradient", value);

        internal static unsafe bool PointCloudEx_intensityGradient(GcDbPointCloudEx* cloud) => EngineState.Get(cloud, "intensityGradient", false);

        internal static unsafe void PointCloudEx_setIntensityGradient(GcDbPointCloudEx* cloud, bool value) => EngineState.Set(cloud, "intensityGradient", value);

        internal static unsafe int PointCloudEx_stylization(GcDbPointCloudEx* cloud) => EngineState.Get(cloud, "stylization", (int)PointCloudStylizationType.TrueColor);

        internal static unsafe GcDbPointCloudEx.DispOptionOutOfRange PointCloudEx_elevationOutOfRangeBehavior(GcDbPointCloudEx* cloud) => EngineState.Get(cloud, "elevationOutOfRange", GcDbPointCloudEx.DispOptionOutOfRange.kUseMinMaxColors);

        internal static unsafe void PointCloudEx_setElevationOutOfRangeBehavior(GcDbPointCloudEx* cloud, GcDbPointCloudEx.DispOptionOutOfRange value) => EngineState.Set(cloud, "elevationOutOfRange", value);

        internal static unsafe bool PointCloudEx_elevationApplyToFixedRange(GcDbPointCloudEx* cloud) => EngineState.Get(cloud, "elevationApplyToFixedRange", false);

        internal static unsafe void PointCloudEx_setElevationApplyToFixedRange(GcDbPointCloudEx* cloud, bool value) => EngineState.Set(cloud, "elevationApplyToFixedRange", value);

        internal static unsafe GcDbPointCloudEx.DispOptionOutOfRange PointCloudEx_intensityOutOfRangeBehavior(GcDbPointCloudEx* cloud) => EngineState.Get(cloud, "intensityOutOfRange", GcDbPointCloudEx.DispOptionOutOfRange.kUseMinMaxColors);

        internal static unsafe void PointCloudEx_setIntensityOutOfRangeBehavior(GcDbPointCloudEx* cloud, GcDbPointCloudEx.DispOptionOutOfRange value) => EngineState.Set(cloud, "intensityOutOfRange", value);
    }
}
