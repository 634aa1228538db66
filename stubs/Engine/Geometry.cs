// Stand-in for the engine's geometry library (AcGe) and its arrays (AcArray): an entity keeps its
// class name ("isA") and what it is given or was made from in the value table (a plane its four
// coefficients, a line its point, direction and parameter range, a point on a curve its curve and
// parameter); the engine's answers are computed from those with plain vector algebra. The engine
// makes lines, planes and points (arcs in GeArcs); an entity with no such definition is refused. An array is the
// native header (data pointer, physical, logical and grow lengths) over memory of its own.
using System;
using Solvania.Renvevel.Geometry;

internal static unsafe class GeStandIn
{
    internal struct Vec
    {
        internal readonly double X, Y, Z;

        internal Vec(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        internal static Vec Of(Point3d p) => new Vec(p.x, p.y, p.z);
        internal static Vec Of(Vector3d v) => new Vec(v.m_x, v.m_y, v.m_z);
        internal static Vec Of(Point2d p) => new Vec(p.x, p.y, 0);
        internal Point3d Point => new Point3d(X, Y, Z);
        internal Vector3d Vector => new Vector3d(X, Y, Z);
        internal Point2d Point2 => new Point2d(X, Y);
        public static Vec operator +(Vec a, Vec b) => new Vec(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static Vec operator -(Vec a, Vec b) => new Vec(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static Vec operator *(Vec a, double k) => new Vec(a.X * k, a.Y * k, a.Z * k);
        internal double Dot(Vec b) => X * b.X + Y * b.Y + Z * b.Z;
        internal Vec Cross(Vec b) => new Vec(Y * b.Z - Z * b.Y, Z * b.X - X * b.Z, X * b.Y - Y * b.X);
        internal double Length => Math.Sqrt(Dot(this));
        internal Vec Unit => this * (1.0 / Length);
    }

    /// A linear entity: P + t D for t in [Lo, Hi].
    internal struct Line
    {
        internal Vec P, D;
        internal double Lo, Hi;
        internal Vec At(double t) => P + D * t;
        internal double ParamOf(Vec q) => (q - P).Dot(D) / D.Dot(D);
        internal double Clamp(double t) => Math.Max(Lo, Math.Min(Hi, t));
        internal bool Holds(double t, Tolerance tol) => t >= Lo - tol.m_equalPoint && t <= Hi + tol.m_equalPoint;
    }

    /// A plane: origin O, unit normal N and unit axes U, V.
    internal struct Plane
    {
        internal Vec O, N, U, V;
    }

    internal static bool Has(void* p, string member) => EngineState.Get<object>(p, member) != null;

    /// A point or vector kept on the entity; a 2-D one lies in the plane z = 0.
    internal static Vec ValueOf(void* p, string member)
    {
        switch (EngineState.Get<object>(p, member))
        {
            case Point2d q: return Vec.Of(q);
            case Vector2d v: return new Vec(v.x, v.y, 0);
            case Vector3d v: return Vec.Of(v);
            default: return Vec.Of(EngineState.Get<Point3d>(p, member));
        }
    }

    internal static Line LineOf(void* p)
    {
        if (!Has(p, "direction"))
            throw new InvalidOperationException("The engine stand-in holds no line for this entity.");
        return new Line
        {
            P = ValueOf(p, "point"),
            D = ValueOf(p, "direction"),
            Lo = EngineState.Get<double>(p, "lower"),
            Hi = EngineState.Get<double>(p, "upper"),
        };
    }

    /// A plane from its coefficients a x + b y + c z + d = 0: the origin is its point nearest the
    /// world origin, the axes follow the arbitrary-axis rule.
    internal static Plane PlaneOf(void* p)
    {
        if (!Has(p, "a"))
            throw new InvalidOperationException("The engine stand-in holds no plane for this entity.");
        Vec n = new Vec(EngineState.Get<double>(p, "a"), EngineState.Get<double>(p, "b"), EngineState.Get<double>(p, "c"));
        double length = n.Length;
        Plane plane = new Plane { N = n.Unit, O = n.Unit * (-EngineState.Get<double>(p, "d") / length) };
        Vec w = Math.Abs(plane.N.X) < 1.0 / 64 && Math.Abs(plane.N.Y) < 1.0 / 64 ? new Vec(0, 1, 0) : new Vec(0, 0, 1);
        plane.U = w.Cross(plane.N).Unit;
        plane.V = plane.N.Cross(plane.U);
        return plane;
    }

    /// A bounded plane: the parallelogram origin + u uAxis + v vAxis, u and v in [0, 1].
    internal static void BoundedPlaneOf(void* p, out Vec origin, out Vec u, out Vec v)
    {
        if (!Has(p, "uAxis"))
            throw new InvalidOperationException("The engine stand-in holds no bounded plane for this entity.");
        origin = Vec.Of(EngineState.Get<Point3d>(p, "origin"));
        u = Vec.Of(EngineState.Get<Vector3d>(p, "uAxis"));
        v = Vec.Of(EngineState.Get<Vector3d>(p, "vAxis"));
    }

    internal static void* NewEntity(string className)
    {
        void* p = EngineState.Allocate(16);
        EngineState.Set(p, "isA", className);
        return p;
    }

    /// A line of the given class; a 2-D one ("...2d") keeps 2-D values.
    internal static void* NewLine(string className, Vec point, Vec direction, double lower, double upper)
    {
        void* p = NewEntity(className);
        bool flat = className.EndsWith("2d");
        EngineState.Set(p, "point", flat ? (object)point.Point2 : point.Point);
        EngineState.Set(p, "direction", flat ? (object)new Vector2d { x = direction.X, y = direction.Y } : direction.Vector);
        EngineState.Set(p, "lower", lower);
        EngineState.Set(p, "upper", upper);
        return p;
    }

    internal static void* NewSegment(Vec start, Vec end) => NewLine("AcGeLineSeg3d", start, end - start, 0.0, 1.0);

    internal static GcGePlane* NewPlane(Vec point, Vec normal)
    {
        Vec n = normal.Unit;
        void* p = NewEntity("AcGePlane");
        EngineState.Set(p, "a", n.X);
        EngineState.Set(p, "b", n.Y);
        EngineState.Set(p, "c", n.Z);
        EngineState.Set(p, "d", -n.Dot(point));
        return (GcGePlane*)p;
    }

    internal static void* NewPosition(Vec point)
    {
        void* p = NewEntity("AcGePosition3d");
        EngineState.Set(p, "point", point.Point);
        return p;
    }

    internal static GcGePointOnCurve3d* NewPointOnCurve(void* curve, double parameter)
    {
        void* p = NewEntity("AcGePointOnCurve3d");
        EngineState.Set(p, "curve", (ulong)curve);
        EngineState.Set(p, "parameter", parameter);
        return (GcGePointOnCurve3d*)p;
    }

    /// Parallel when the unit directions' cross product is within the vector tolerance.
    internal static bool Parallel(Vec a, Vec b, Tolerance tol) => a.Unit.Cross(b.Unit).Length <= tol.m_equalVector;

    internal static bool Perpendicular(Vec a, Vec b, Tolerance tol) => Math.Abs(a.Unit.Dot(b.Unit)) <= tol.m_equalVector;

    /// Where f is least on [lo, hi]: the least of 512 samples, narrowed by golden section.
    internal static double Least(Func<double, double> f, double lo, double hi)
    {
        const int n = 512;
        int best = 0;
        for (int i = 1; i <= n; i++)
            if (f(lo + (hi - lo) * i / n) < f(lo + (hi - lo) * best / n))
                best = i;
        double a = lo + (hi - lo) * Math.Max(best - 1, 0) / n, b = lo + (hi - lo) * Math.Min(best + 1, n) / n, g = (Math.Sqrt(5) - 1) / 2;
        for (int i = 0; i < 100 && b - a > 1e-15 * (1 + Math.Abs(a)); i++)
        {
            double c = b - g * (b - a), d = a + g * (b - a);
            if (f(c) <= f(d))
                b = d;
            else
                a = c;
        }
        return (a + b) / 2;
    }

    /// The parameters of the closest points of two unbounded lines; false when they are parallel.
    internal static bool ClosestParams(Line a, Line b, Tolerance tol, out double t, out double s)
    {
        t = s = 0;
        if (Parallel(a.D, b.D, tol))
            return false;
        Vec w = a.P - b.P;
        double aa = a.D.Dot(a.D), ab = a.D.Dot(b.D), bb = b.D.Dot(b.D), d = a.D.Dot(w), e = b.D.Dot(w);
        double den = aa * bb - ab * ab;
        t = (ab * e - bb * d) / den;
        s = (aa * e - ab * d) / den;
        return true;
    }

    /// The line seen along direction: its part across direction.
    internal static Line Flatten(Line line, Vec direction)
    {
        Vec k = direction.Unit;
        line.P = line.P - k * line.P.Dot(k);
        line.D = line.D - k * line.D.Dot(k);
        return line;
    }

    /// The parameter range of line where it lies inside the parallelogram; false if it does not.
    internal static bool ClipToParallelogram(Line line, Vec origin, Vec u, Vec v, ref double lower, ref double upper)
    {
        double uu = u.Dot(u), uv = u.Dot(v), vv = v.Dot(v), det = uu * vv - uv * uv;
        foreach (bool first in new[] { true, false })
        {
            // The coordinate along one axis is linear in t: c0 + c1 t.
            Vec a = first ? u : v, b = first ? v : u;
            double bb = first ? vv : uu;
            double c0 = ((line.P - origin).Dot(a) * bb - (line.P - origin).Dot(b) * uv) / det;
            double c1 = (line.D.Dot(a) * bb - line.D.Dot(b) * uv) / det;
            if (c1 == 0)
            {
                if (c0 < 0 || c0 > 1)
                    return false;
                continue;
            }
            double t0 = -c0 / c1, t1 = (1 - c0) / c1;
            lower = Math.Max(lower, Math.Min(t0, t1));
            upper = Math.Min(upper, Math.Max(t0, t1));
        }
        return lower <= upper;
    }

    internal struct ArrayHeader
    {
        internal byte* Data;
        internal int Physical;
        internal int Logical;
        internal int Grow;
    }

    internal static void Reserve(void* array, int length, int size)
    {
        ArrayHeader* a = (ArrayHeader*)array;
        if (length <= a->Physical)
            return;
        int physical = Math.Max(length, a->Physical + (a->Grow > 0 ? a->Grow : 8));
        SetPhysical(array, physical, size);
    }

    internal static void SetPhysical(void* array, int physical, int size)
    {
        ArrayHeader* a = (ArrayHeader*)array;
        byte* data = physical > 0 ? (byte*)EngineState.Allocate((ulong)physical * (ulong)size) : null;
        a->Logical = Math.Min(a->Logical, physical);
        Module1.memmove(data, a->Data, (ulong)a->Logical * (ulong)size);
        EngineState.Free(a->Data);
        a->Data = data;
        a->Physical = physical;
    }
}
