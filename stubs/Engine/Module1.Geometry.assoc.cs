// Stand-in for the engine's circular arcs, conics, spline and surface queries (AcGeCircArc3d and kin;
// not rebuilt here). A circular arc keeps its center, normal, reference axis, radius and angle range
// in the value table and its answers are computed from those; fit data and surface definitions given
// are kept. The engine holds no 2-D curves, elliptical arcs, cones, cylinders, spheres or tori: a
// query on one is refused, as GeStandIn refuses an entity with no definition.
using System;
using System.Collections.Generic;
using Solvania.Renvevel.Geometry;
using static GeStandIn;
using static GeArcs;

/// The circular arcs of the geometry stand-in, beside GeStandIn's lines and planes.
internal static unsafe class GeArcs
{
    /// A circular arc: center C, unit normal N, unit axes U (reference) and V = N x U, radius R,
    /// angles from A0 to A1 (counter-clockwise about N from U).
    internal struct Arc
    {
        internal Vec C, N, U, V;
        internal double R, A0, A1;
        internal Vec At(double angle) => C + U * (R * Math.Cos(angle)) + V * (R * Math.Sin(angle));

        /// The angle of the point's foot in the arc's plane.
        internal double AngleOf(Vec q) => Math.Atan2((q - C).Dot(V), (q - C).Dot(U));

        internal bool HoldsAngle(double angle, Tolerance tol)
        {
            double sweep = A1 - A0, a = angle - A0;
            a -= 2 * Math.PI * Math.Floor(a / (2 * Math.PI));
            double slack = R > 0 ? tol.m_equalPoint / R : 0;
            return a <= sweep + slack || a >= 2 * Math.PI - slack;
        }

        internal bool Holds(Vec q, Tolerance tol) =>
            Math.Abs((q - C).Dot(N)) <= tol.m_equalPoint && Math.Abs((q - C).Length - R) <= tol.m_equalPoint && HoldsAngle(AngleOf(q), tol);
    }

    internal static void* NewCircArc(Vec center, Vec normal, Vec reference, double radius, double startAngle, double endAngle)
    {
        void* p = NewEntity("AcGeCircArc3d");
        EngineState.Set(p, "center", center.Point);
        EngineState.Set(p, "normal", normal.Unit.Vector);
        EngineState.Set(p, "reference", reference.Unit.Vector);
        EngineState.Set(p, "radius", radius);
        EngineState.Set(p, "startAngle", startAngle);
        EngineState.Set(p, "endAngle", endAngle);
        return p;
    }

    internal static Arc ArcOf(void* p)
    {
        if (!Has(p, "radius"))
            throw Refused("circular arc");
        Arc arc = new Arc
        {
            C = Vec.Of(EngineState.Get<Point3d>(p, "center")),
            N = Vec.Of(EngineState.Get<Vector3d>(p, "normal")),
            R = EngineState.Get<double>(p, "radius"),
            A0 = EngineState.Get<double>(p, "startAngle"),
            A1 = EngineState.Get<double>(p, "endAngle"),
        };
        Vec u = Vec.Of(EngineState.Get<Vector3d>(p, "reference"));
        arc.U = (u - arc.N * u.Dot(arc.N)).Unit;
        arc.V = arc.N.Cross(arc.U);
        return arc;
    }

    internal static InvalidOperationException Refused(string what) =>
        new InvalidOperationException("The engine stand-in holds no " + what + " for this entity.");

    /// The points of the arc on the line P + t D (t in [lo, hi]) that lies in the arc's plane.
    internal static List<Vec> ArcMeetsInPlaneLine(Arc arc, Line line, Tolerance tol)
    {
        var points = new List<Vec>();
        Vec w = line.P - arc.C;
        double a = line.D.Dot(line.D), b = 2 * w.Dot(line.D), c = w.Dot(w) - arc.R * arc.R;
        double disc = b * b - 4 * a * c;
        double slack = 8 * a * arc.R * tol.m_equalPoint;
        if (a == 0 || disc < -slack)
            return points;
        double root = Math.Sqrt(Math.Max(disc, 0));
        foreach (double t in root * root <= slack ? new[] { -b / (2 * a) } : new[] { (-b - root) / (2 * a), (-b + root) / (2 * a) })
            if (line.Holds(t, tol) && arc.HoldsAngle(arc.AngleOf(line.At(t)), tol))
                points.Add(line.At(t));
        return points;
    }

    /// The points of the arc on the line; a line across the arc's plane meets it at one point.
    internal static List<Vec> ArcMeetsLine(Arc arc, Line line, Tolerance tol)
    {
        if (!Perpendicular(line.D, arc.N, tol))
        {
            double t = (arc.C - line.P).Dot(arc.N) / line.D.Dot(arc.N);
            var points = new List<Vec>();
            if (line.Holds(t, tol) && arc.Holds(line.At(t), tol))
                points.Add(line.At(t));
            return points;
        }
        if (Math.Abs((line.P - arc.C).Dot(arc.N)) > tol.m_equalPoint)
            return new List<Vec>();
        return ArcMeetsInPlaneLine(arc, line, tol);
    }

    /// The points of the arc on the plane through O with unit normal N.
    internal static List<Vec> ArcMeetsPlane(Arc arc, Vec origin, Vec normal, Tolerance tol)
    {
        if (Parallel(arc.N, normal, tol))
            return new List<Vec>();
        // The planes meet in a line along N1 x N2; its point nearest the arc's center lies in both.
        Vec d = arc.N.Cross(normal).Unit;
        Vec across = d.Cross(arc.N);
        double s = (origin - arc.C).Dot(normal) / across.Dot(normal);
        Line line = new Line { P = arc.C + across * s, D = d, Lo = double.NegativeInfinity, Hi = double.PositiveInfinity };
        return ArcMeetsInPlaneLine(arc, line, tol);
    }

    internal static Point3d[] Points(List<Vec> points) => points.ConvertAll(v => v.Point).ToArray();
}

internal unsafe partial class Module1
{
    internal static void* GeCircArc2dTangent(GcGeCircArc2d* arc, Point2d point, Tolerance tol) => throw Refused("2-D arc");

    internal static Point2d[] GeCircArc2dIntersectLine(GcGeCircArc2d* arc, GcGeLinearEnt2d* line, Tolerance tol) => throw Refused("2-D arc");

    internal static bool GeCircArc2dIsInside(GcGeCircArc2d* arc, Point2d point, Tolerance tol) => throw Refused("2-D arc");

    /// The point of the arc nearest the plane and its foot on the plane: the arc's height over the
    /// plane is a + b cos t + c sin t, least at an end, at a turning angle or where it crosses.
    internal static Point3d[] GeCircArc3dClosestToPlane(GcGeCircArc3d* pArc, GcGePlanarEnt* pPlane, Tolerance tol)
    {
        Arc arc = ArcOf(pArc);
        GeStandIn.Plane plane = PlaneOf(pPlane);
        double a = (arc.C - plane.O).Dot(plane.N), b = arc.R * arc.U.Dot(plane.N), c = arc.R * arc.V.Dot(plane.N);
        var angles = new List<double> { arc.A0, arc.A1 };
        double phase = Math.Atan2(c, b), amplitude = Math.Sqrt(b * b + c * c);
        angles.Add(phase);
        angles.Add(phase + Math.PI);
        if (amplitude > 0 && Math.Abs(a) <= amplitude)
        {
            angles.Add(phase + Math.Acos(-a / amplitude));
            angles.Add(phase - Math.Acos(-a / amplitude));
        }
        double best = double.PositiveInfinity;
        Vec nearest = arc.At(arc.A0);
        foreach (double t in angles)
        {
            Vec q = arc.At(t);
            double h = Math.Abs((q - plane.O).Dot(plane.N));
            if (arc.HoldsAngle(t, tol) && h < best)
            {
                best = h;
                nearest = q;
            }
        }
        return new[] { nearest.Point, (nearest - plane.N * (nearest - plane.O).Dot(plane.N)).Point };
    }

    /// The tangent line at a point of the arc; none for a point off it.
    internal static GcGeLine3d* GeCircArc3dTangent(GcGeCircArc3d* pArc, Point3d point, Tolerance tol)
    {
        Arc arc = ArcOf(pArc);
        Vec q = Vec.Of(point);
        if (!arc.Holds(q, tol))
            return null;
        return (GcGeLine3d*)NewLine("AcGeLine3d", q, arc.N.Cross(q - arc.C).Unit, double.NegativeInfinity, double.PositiveInfinity);
    }

    internal static Point3d[] GeCircArc3dIntersectPlane(GcGeCircArc3d* pArc, GcGePlanarEnt* pPlane, Tolerance tol)
    {
        GeStandIn.Plane plane = PlaneOf(pPlane);
        return Points(ArcMeetsPlane(ArcOf(pArc), plane.O, plane.N, tol));
    }

    /// The arc's points on the line; along a direction, the line seen along it onto the arc's plane.
    internal static Point3d[] GeCircArc3dIntersectLine(GcGeCircArc3d* pArc, GcGeLinearEnt3d* pLine, Vector3d* direction, Tolerance tol)
    {
        Arc arc = ArcOf(pArc);
        Line line = LineOf(pLine);
        if (direction == null)
            return Points(ArcMeetsLine(arc, line, tol));
        Vec k = Vec.Of(*direction);
        if (Perpendicular(k, arc.N, tol))
            return new Point3d[0];
        // Each point of the line slides along k into the arc's plane.
        line.P = line.P - k * ((line.P - arc.C).Dot(arc.N) / k.Dot(arc.N));
        line.D = line.D - k * (line.D.Dot(arc.N) / k.Dot(arc.N));
        return Points(ArcMeetsInPlaneLine(arc, line, tol));
    }

    /// The points of one arc on the plane of the other that the other also holds.
    internal static Point3d[] GeCircArc3dIntersectArc(GcGeCircArc3d* pArc, GcGeCircArc3d* pOther, Tolerance tol)
    {
        Arc arc = ArcOf(pArc), other = ArcOf(pOther);
        if (Parallel(arc.N, other.N, tol))
        {
            if (Math.Abs((other.C - arc.C).Dot(arc.N)) > tol.m_equalPoint)
                return new Point3d[0];
            // Coplanar circles meet on their radical line.
            Vec w = other.C - arc.C;
            double d = w.Length;
            if (d <= tol.m_equalPoint)
                return new Point3d[0];
            double along = (d * d + arc.R * arc.R - other.R * other.R) / (2 * d);
            Vec e = w * (1.0 / d);
            Line radical = new Line { P = arc.C + e * along, D = arc.N.Cross(e), Lo = double.NegativeInfinity, Hi = double.PositiveInfinity };
            return Points(ArcMeetsInPlaneLine(arc, radical, tol).FindAll(q => other.Holds(q, tol)));
        }
        return Points(ArcMeetsPlane(arc, other.C, other.N, tol).FindAll(q => other.Holds(q, tol)));
    }

    /// Inside the arc's full circle: in its plane and nearer the center than the radius.
    internal static bool GeCircArc3dIsInside(GcGeCircArc3d* pArc, Point3d point, Tolerance tol)
    {
        Arc arc = ArcOf(pArc);
        Vec w = Vec.Of(point) - arc.C;
        return Math.Abs(w.Dot(arc.N)) <= tol.m_equalPoint && w.Length < arc.R;
    }

    internal static Point3d[] GeSurfaceIntersectLine(void* surface, GcGeLinearEnt3d* line, Tolerance tol) => throw Refused(GeEntityClassName(surface));

    internal static bool GeSurfaceClosed(void* surface, Tolerance tol) => throw Refused(GeEntityClassName(surface));

    internal static Point2d[] GeEllipArc2dIntersectLine(GcGeEllipArc2d* arc, GcGeLinearEnt2d* line, Tolerance tol) => throw Refused("elliptical arc");

    internal static bool GeEllipArc2dIsCircular(GcGeEllipArc2d* arc, Tolerance tol) => throw Refused("elliptical arc");

    internal static bool GeEllipArc2dIsInside(GcGeEllipArc2d* arc, Point2d point, Tolerance tol) => throw Refused("elliptical arc");

    internal static Point3d[] GeEllipArc3dClosestToPlane(GcGeEllipArc3d* arc, GcGePlanarEnt* plane, Tolerance tol) => throw Refused("elliptical arc");

    internal static Point3d[] GeEllipArc3dIntersectPlane(GcGeEllipArc3d* arc, GcGePlanarEnt* plane, Tolerance tol) => throw Refused("elliptical arc");

    internal static Point3d[] GeEllipArc3dIntersectLine(GcGeEllipArc3d* arc, GcGeLinearEnt3d* line, Vector3d* direction, Tolerance tol) => throw Refused("elliptical arc");

    internal static bool GeEllipArc3dIsCircular(GcGeEllipArc3d* arc, Tolerance tol) => throw Refused("elliptical arc");

    internal static bool GeEllipArc3dIsInside(GcGeEllipArc3d* arc, Point3d point, Tolerance tol) => throw Refused("elliptical arc");

    internal static double GeLineSeg2dLength(GcGeLineSeg2d* segment, double fromParameter, double toParameter, Tolerance tol) => throw Refused("2-D line");

    /// Keeps the fit data given (a degree of 0 when the caller gives none).
    internal static void GeSplineSetFitData(void* spline, KnotCollection fitKnots, object fitPoints, object startTangent, object endTangent, Tolerance tol, bool periodic, int degree)
    {
        EngineState.Set(spline, "fitKnots", fitKnots);
        EngineState.Set(spline, "fitPoints", fitPoints);
        EngineState.Set(spline, "startTangent", startTangent);
        EngineState.Set(spline, "endTangent", endTangent);
        EngineState.Set(spline, "fitTolerance", tol);
        EngineState.Set(spline, "periodic", periodic);
        EngineState.Set(spline, "degree", degree);
    }

    /// A spline interpolating fit data is smooth between its fit points: it breaks C1 or G1 nowhere.
    internal static double[] GeSplineDiscontinuities(void* spline, int order, Tolerance tol)
    {
        if (!Has(spline, "fitPoints"))
            throw Refused("spline definition");
        return new double[0];
    }

    internal static int GeSplineContinuityAtKnot(void* spline, int index, Tolerance tol) => throw Refused("spline definition");

    /// Keeps the definition given.
    internal static void GeNurbSurfaceSet(GcGeNurbSurface* surface, int[] degreesPropsCounts, Point3dCollection controlPoints, DoubleCollection weights, KnotCollection knotsInU, KnotCollection knotsInV, Tolerance tol)
    {
        EngineState.Set(surface, "degreesPropsCounts", degreesPropsCounts);
        EngineState.Set(surface, "controlPoints", controlPoints);
        EngineState.Set(surface, "weights", weights);
        EngineState.Set(surface, "knotsInU", knotsInU);
        EngineState.Set(surface, "knotsInV", knotsInV);
        EngineState.Set(surface, "tolerance", tol);
    }
}
