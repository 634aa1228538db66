// Stand-in for the engine's graphics interface (AcGi) that the GraphicsInterface and GraphicsSystem
// wrappers call: a draw context keeps its geometry, traits, context and viewport as native objects
// made on first use; what is set on traits, viewports, views, devices and models is kept and read
// back; each primitive drawn through a geometry is kept on it, in order, with the values it was given;
// the model transform stack composes the pushed transforms.
using System;
using System.Collections;
using System.Collections.Generic;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;

internal unsafe partial class Module1
{
    /// The native object that a parent keeps under member, made on first use.
    internal static void* GiChild(void* parent, string member)
    {
        ulong child = EngineState.Get<ulong>(parent, member);
        if (child == 0)
        {
            child = (ulong)EngineState.Allocate(8);
            EngineState.Set(parent, member, child);
        }
        return (void*)child;
    }

    internal static T GiValue<T>(void* p, string member) => EngineState.Get<T>(p, member);

    internal static void SetGiValue<T>(void* p, string member, T value) => EngineState.Set(p, member, value);

    internal static T GiTraits<T>(GcGiSubEntityTraits* traits, string member) => EngineState.Get<T>(traits, member);

    internal static void SetGiTraits<T>(GcGiSubEntityTraits* traits, string member, T value) => EngineState.Set(traits, member, value);

    /// Keeps a primitive on the geometry with copies of its values; drawing is never aborted here.
    internal static bool GiDraw(GcGiGeometry* geometry, string primitive, params object[] values)
    {
        var drawn = EngineState.Get<List<object[]>>(geometry, "drawn") ?? new List<object[]>();
        var call = new object[values.Length + 1];
        call[0] = primitive;
        for (int i = 0; i < values.Length; i++)
            call[i + 1] = values[i] is IEnumerable items && !(values[i] is string) ? ToArray(items) : values[i];
        drawn.Add(call);
        EngineState.Set(geometry, "drawn", drawn);
        return false;
    }

    private static object[] ToArray(IEnumerable items)
    {
        var list = new List<object>();
        foreach (object item in items)
            list.Add(item);
        return list.ToArray();
    }

    // The model transform stack: each entry is the composed model-to-world transform.
    internal static bool GiPushModelTransform(GcGiGeometry* geometry, Matrix3d xform)
    {
        var stack = EngineState.Get<List<Matrix3d>>(geometry, "modelTransforms") ?? new List<Matrix3d>();
        stack.Add(stack.Count == 0 ? xform : Multiply(stack[stack.Count - 1], xform));
        EngineState.Set(geometry, "modelTransforms", stack);
        return true;
    }

    /// The transform to the plane of a normal, by the arbitrary axis rule.
    internal static bool GiPushModelTransform(GcGiGeometry* geometry, Vector3d normal)
    {
        double length = Math.Sqrt(normal.X * normal.X + normal.Y * normal.Y + normal.Z * normal.Z);
        double[] z = { normal.X / length, normal.Y / length, normal.Z / length };
        double[] axis = Math.Abs(z[0]) < 1.0 / 64 && Math.Abs(z[1]) < 1.0 / 64 ? new[] { 0.0, 1.0, 0.0 } : new[] { 0.0, 0.0, 1.0 };
        double[] x = Unit(Cross(axis, z));
        double[] y = Unit(Cross(z, x));
        Matrix3d m = default;
        double* e = (double*)&m;
        for (int r = 0; r < 3; r++)
        {
            e[r * 4] = x[r];
            e[r * 4 + 1] = y[r];
            e[r * 4 + 2] = z[r];
        }
        e[15] = 1;
        return GiPushModelTransform(geometry, m);
    }

    internal static bool GiPopModelTransform(GcGiGeometry* geometry)
    {
        var stack = EngineState.Get<List<Matrix3d>>(geometry, "modelTransforms");
        if (stack == null || stack.Count == 0)
            return false;
        stack.RemoveAt(stack.Count - 1);
        return true;
    }

    internal static Matrix3d GiModelToWorldTransform(GcGiGeometry* geometry)
    {
        var stack = EngineState.Get<List<Matrix3d>>(geometry, "modelTransforms");
        return stack == null || stack.Count == 0 ? Matrix3d.Identity : stack[stack.Count - 1];
    }

    internal static Matrix3d GiWorldToModelTransform(GcGiGeometry* geometry) => Invert(GiModelToWorldTransform(geometry));

    internal static bool GiPushClipBoundary(GcGiGeometry* geometry, GcGiClipBoundary* boundary)
    {
        var stack = EngineState.Get<List<ulong>>(geometry, "clipBoundaries") ?? new List<ulong>();
        stack.Add((ulong)boundary);
        EngineState.Set(geometry, "clipBoundaries", stack);
        return true;
    }

    internal static void GiPopClipBoundary(GcGiGeometry* geometry)
    {
        var stack = EngineState.Get<List<ulong>>(geometry, "clipBoundaries");
        if (stack != null && stack.Count > 0)
            stack.RemoveAt(stack.Count - 1);
    }

    /// A point through the viewport's perspective: unchanged in a parallel view, else scaled by the
    /// lens's focal length over its distance.
    internal static Point3d GiDoPerspective(GcGiViewport* viewport, Point3d p, bool inverse)
    {
        if (!EngineState.Get<bool>(viewport, "isPerspective"))
            return p;
        double focal = EngineState.Get<double>(viewport, "focalLength");
        double scale = inverse ? (focal - p.Z) / focal : focal / (focal - p.Z);
        return new Point3d(p.X * scale, p.Y * scale, p.Z);
    }

    internal static Matrix3d GiEyeToWorldTransform(GcGiViewport* viewport) => EngineState.Get(viewport, "eyeToWorld", Matrix3d.Identity);

    internal static Matrix3d GiWorldToEyeTransform(GcGiViewport* viewport) => Invert(GiEyeToWorldTransform(viewport));

    internal static int LineTypeArrayLength(NativeBlock081* array) => EngineState.Get<int>(array, "length");

    private static double[] Cross(double[] a, double[] b) => new[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };

    private static double[] Unit(double[] v)
    {
        double length = Math.Sqrt(v[0] * v[0] + v[1] * v[1] + v[2] * v[2]);
        return new[] { v[0] / length, v[1] / length, v[2] / length };
    }

    private static Matrix3d Multiply(Matrix3d a, Matrix3d b)
    {
        Matrix3d result = default;
        double* x = (double*)&a, y = (double*)&b, r = (double*)&result;
        for (int i = 0; i < 4; i++)
            for (int j = 0; j < 4; j++)
                for (int k = 0; k < 4; k++)
                    r[i * 4 + j] += x[i * 4 + k] * y[k * 4 + j];
        return result;
    }

    /// Gauss-Jordan inverse of the 4x4 entries.
    private static Matrix3d Invert(Matrix3d m)
    {
        double* a = stackalloc double[32];
        double* e = (double*)&m;
        for (int i = 0; i < 4; i++)
            for (int j = 0; j < 8; j++)
                a[i * 8 + j] = j < 4 ? e[i * 4 + j] : (j - 4 == i ? 1 : 0);
        for (int c = 0; c < 4; c++)
        {
            int pivot = c;
            for (int r = c + 1; r < 4; r++)
                if (Math.Abs(a[r * 8 + c]) > Math.Abs(a[pivot * 8 + c]))
                    pivot = r;
            for (int j = 0; j < 8; j++)
            {
                double t = a[c * 8 + j];
                a[c * 8 + j] = a[pivot * 8 + j];
                a[pivot * 8 + j] = t;
            }
            double d = a[c * 8 + c];
            for (int j = 0; j < 8; j++)
                a[c * 8 + j] /= d;
            for (int r = 0; r < 4; r++)
                if (r != c)
                {
                    double f = a[r * 8 + c];
                    for (int j = 0; j < 8; j++)
                        a[r * 8 + j] -= f * a[c * 8 + j];
                }
        }
        Matrix3d result = default;
        double* o = (double*)&result;
        for (int i = 0; i < 4; i++)
            for (int j = 0; j < 4; j++)
                o[i * 4 + j] = a[i * 8 + 4 + j];
        return result;
    }
}

internal unsafe partial class Module1
{
    /// A new native graphics object of the given size, with one reference.
    internal static void* GiNew(int size) => EngineState.Allocate((ulong)size);

    /// The converted image is a new image with the original's values and the conversion's settings.
    internal static GcGiRasterImage* GiRasterImageConvert(GcGiRasterImage* image, bool convertPaletteToRGB, double brightness, double contrast, double fade, int backgroundColor, bool flipX, bool flipY, bool rotate90)
    {
        void* converted = EngineState.Clone(image);
        EngineState.Set(converted, "convert", new object[] { convertPaletteToRGB, brightness, contrast, fade, backgroundColor, flipX, flipY, rotate90 });
        return (GcGiRasterImage*)converted;
    }

    internal static void GsViewSetView(GcGsViewEx* view, Point3d position, Point3d target, Vector3d upVector, double fieldWidth, double fieldHeight, Solvania.Renvevel.GraphicsSystem.Projection projection)
    {
        EngineState.Set(view, "position", position);
        EngineState.Set(view, "target", target);
        EngineState.Set(view, "upVector", upVector);
        EngineState.Set(view, "fieldWidth", fieldWidth);
        EngineState.Set(view, "fieldHeight", fieldHeight);
        EngineState.Set(view, "projection", projection);
    }

    internal static GcGsDevice* GsViewDevice(GcGsViewEx* view) => (GcGsDevice*)EngineState.Get<ulong>(view, "device");

    /// The page parameters are six doubles: paper width and height, then the left, right, top and
    /// bottom margins.
    internal static void GsPageParamsSet(OdGsPageParams* p, double width, double height, double left, double right, double top, double bottom)
    {
        double* values = (double*)p;
        values[0] = width;
        values[1] = height;
        values[2] = left;
        values[3] = right;
        values[4] = top;
        values[5] = bottom;
    }

    /// The device has drawn nothing of its own: every pixel of the rectangle is its background colour.
    internal static void GsDeviceGetSnapshot(GcGsDevice* device, System.Drawing.Bitmap bitmap, System.Drawing.Rectangle rectangle)
    {
        System.Drawing.Color background = System.Drawing.Color.FromArgb(EngineState.Get<int>(device, "background"));
        for (int y = 0; y < bitmap.Height; y++)
            for (int x = 0; x < bitmap.Width; x++)
                bitmap.SetPixel(x, y, background);
    }

    /// Sets up the active layout's views on the device: a layout helper over it, for the database of
    /// the context.
    internal static GcGsLayoutHelper* akyd(GcGsDevice* device, GcGiContextForDbDatabase* context)
    {
        void* helper = EngineState.Allocate(8);
        EngineState.Set(helper, "device", (ulong)device);
        EngineState.Set(helper, "database", EngineState.Get<ulong>(context, "database"));
        return (GcGsLayoutHelper*)helper;
    }
}
