// Stand-in for the engine's circular arcs, conics, spline and surface queries (AcGeCircArc3d and kin;
// not rebuilt here). Each entity keeps its values in the value table and its answers are computed from
// those: a circular arc its center, normal, reference axis, radius and angle range; an elliptical arc
// its center, major and minor axes and radii and angle range (2-D ones keep 2-D values and lie in the
// plane z = 0); a sphere, cylinder, cone or torus its center, axis, reference axis, radius (a torus's
// major one, with "minorRadius" for its tube; a cone's at its center, growing by tan("halfAngle") along
// the axis), the angle range about the axis ("startAngle", "endAngle") and the range of its other
// parameter ("lower", "upper": the latitude of a sphere, the height of a cylinder or cone, the angle
// round a torus's tube); a spline its fit data.
// An entity with no such values is refused, as GeStandIn refuses an entity with no definition.
using System;
using System.Collections;
using System.Collections.Generic;
using Solvania.Renvevel.Geometry;
using static GeStandIn;
using static GeArcs;

/// The circular and elliptical arcs of the geometry stand-in, beside GeStandIn's lines and planes.
internal static unsafe class GeArcs
{
    /// An arc: center C, unit normal N, unit axes U (reference or major) and V = N x U, radii R along
    /// U and R2 along V (equal for a circular arc), angles from A0 to A1 (counter-clockwise about N
    /// from U).
    internal struct Arc
    {
        internal Vec C, N, U, V;
        internal double R, R2, A0, A1;
        internal Vec At(double angle) => C + U * (R * Math.Cos(angle)) + V * (R2 * Math.Sin(angle));

        internal Vec Tangent(double angle) => U * (-R * Math.Sin(angle)) + V * (R2 * Math.Cos(angle));

        /// The angle of the point's foot in the arc's plane, seen from the center with the arc scaled
        /// to a circle.
        internal double AngleOf(Vec q) => Math.Atan2((q - C).Dot(V) * R, (q - C).Dot(U) * R2);

        /// The parameter of an angle: within the range, or the nearer end.
        internal double Param(double angle)
        {
            double a = angle - A0;
            a = A0 + a - 2 * Math.PI * Math.Floor(a / (2 * Math.PI));
            return a <= A1 ? a : a - A1 < A0 + 2 * Math.PI - a ? A1 : A0;
        }

        internal bool HoldsAngle(double angle, Tolerance tol)
        {
            double sweep = A1 - A0, a = angle - A0;
            a -= 2 * Math.PI * Math.Floor(a / (2 * Math.PI));
            double slack = R > 0 ? tol.m_equalPoint / R : 0;
            return a <= sweep + slack || a >= 2 * Math.PI - slack;
        }

        internal bool Holds(Vec q, Tolerance tol) => (At(AngleOf(q)) - q).Length <= tol.m_equalPoint && HoldsAngle(AngleOf(q), tol);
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

    /// A circular or elliptical arc; a 2-D circular one has the normal z.
    internal static Arc ArcOf(void* p)
    {
        bool circular = Has(p, "radius");
        if (!circular && !Has(p, "majorRadius"))
            throw Refused("arc");
        Vec u = ValueOf(p, circular ? "reference" : "majorAxis");
        Arc arc = new Arc
        {
            C = ValueOf(p, "center"),
            N = (circular ? (Has(p, "normal") ? ValueOf(p, "normal") : new Vec(0, 0, 1)) : u.Cross(ValueOf(p, "minorAxis"))).Unit,
            R = EngineState.Get<double>(p, circular ? "radius" : "majorRadius"),
            R2 = EngineState.Get<double>(p, circular ? "radius" : "minorRadius"),
            A0 = EngineState.Get<double>(p, "startAngle"),
            A1 = EngineState.Get<double>(p, "endAngle"),
        };
        arc.U = (u - arc.N * u.Dot(arc.N)).Unit;
        arc.V = arc.N.Cross(arc.U);
        return arc;
    }

    internal static InvalidOperationException Refused(string what) =>
        new InvalidOperationException("The engine stand-in holds no " + what + " for this entity.");

    /// The points of the arc on the line P + t D (t in [lo, hi]) that lies in the arc's plane: with
    /// the arc scaled to the unit circle.
    internal static List<Vec> ArcMeetsInPlaneLine(Arc arc, Line line, Tolerance tol)
    {
        var points = new List<Vec>();
        Vec w = line.P - arc.C;
        double px = w.Dot(arc.U) / arc.R, py = w.Dot(arc.V) / arc.R2, dx = line.D.Dot(arc.U) / arc.R, dy = line.D.Dot(arc.V) / arc.R2;
        double a = dx * dx + dy * dy, b = 2 * (px * dx + py * dy), c = px * px + py * py - 1;
        double disc = b * b - 4 * a * c;
        double slack = 8 * a * tol.m_equalPoint / Math.Min(arc.R, arc.R2);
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

    internal static Point2d[] Points2(List<Vec> points) => points.ConvertAll(v => v.Point2).ToArray();

    /// The roots of a t^2 + b t + c; a double root when the discriminant is just short of zero.
    internal static double[] Roots(double a, double b, double c)
    {
        if (a == 0)
            return b == 0 ? new double[0] : new[] { -c / b };
        double disc = b * b - 4 * a * c;
        if (disc < -1e-9 * b * b)
            return new double[0];
        double root = Math.Sqrt(Math.Max(disc, 0));
        return new[] { (-b - root) / (2 * a), (-b + root) / (2 * a) };
    }
}

/// The spheres, cylinders, cones and tori of the geometry stand-in: each turns about its axis.
internal static unsafe class GeSurfaces
{
    /// Center O, unit axis A, unit axes X (reference) and Y = A x X; radius R, tube radius r (torus),
    /// the cone's slope k (radius gained per height), the angle range about the axis and the range of
    /// the other parameter.
    internal struct Revolved
    {
        internal string Kind;
        internal Vec O, A, X, Y;
        internal double R, r, k, A0, A1, L0, L1;

        /// The signed distance of the point from the surface.
        internal double Distance(Vec q)
        {
            Vec w = q - O;
            double z = w.Dot(A), rho = Math.Sqrt(Math.Pow(w.Dot(X), 2) + Math.Pow(w.Dot(Y), 2));
            switch (Kind)
            {
                case "AcGeSphere": return w.Length - R;
                case "AcGeTorus": return Math.Sqrt((rho - R) * (rho - R) + z * z) - r;
                default: return (rho - (R + k * z)) / Math.Sqrt(1 + k * k);
            }
        }

        /// On the surface within its ranges.
        internal bool Holds(Vec q, Tolerance tol)
        {
            Vec w = q - O;
            double z = w.Dot(A), rho = Math.Sqrt(Math.Pow(w.Dot(X), 2) + Math.Pow(w.Dot(Y), 2));
            double other = Kind == "AcGeSphere" ? Math.Atan2(z, rho) : Kind == "AcGeTorus" ? Math.Atan2(z, rho - R) : z;
            if (Kind == "AcGeTorus")
                other = L0 + (other - L0) - 2 * Math.PI * Math.Floor((other - L0) / (2 * Math.PI));
            double slack = tol.m_equalPoint / Math.Max(R, tol.m_equalPoint), about = Math.Atan2(w.Dot(Y), w.Dot(X)) - A0;
            about -= 2 * Math.PI * Math.Floor(about / (2 * Math.PI));
            return Math.Abs(Distance(q)) <= tol.m_equalPoint && other >= L0 - slack && other <= L1 + slack
                && (rho <= tol.m_equalPoint || about <= A1 - A0 + slack || about >= 2 * Math.PI - slack);
        }

        /// Whole about the axis, and a sphere from pole to pole, a torus round its tube.
        internal bool Closed(Tolerance tol) => A1 - A0 >= 2 * Math.PI - tol.m_equalVector
            && (Kind == "AcGeSphere" ? L0 <= -Math.PI / 2 + tol.m_equalVector && L1 >= Math.PI / 2 - tol.m_equalVector
                : Kind != "AcGeTorus" || L1 - L0 >= 2 * Math.PI - tol.m_equalVector);
    }

    internal static Revolved RevolvedOf(void* p)
    {
        string kind = Module1.GeEntityClassName(p);
        if (!Has(p, "axis") || Array.IndexOf(new[] { "AcGeSphere", "AcGeCylinder", "AcGeCone", "AcGeTorus" }, kind) < 0)
            throw Refused(kind ?? "surface");
        Vec a = ValueOf(p, "axis").Unit, x = ValueOf(p, "referenceAxis");
        x = (x - a * x.Dot(a)).Unit;
        return new Revolved
        {
            Kind = kind, O = ValueOf(p, "center"), A = a, X = x, Y = a.Cross(x),
            R = EngineState.Get<double>(p, "radius"), r = EngineState.Get<double>(p, "minorRadius"),
            k = Math.Tan(EngineState.Get<double>(p, "halfAngle")),
            A0 = EngineState.Get<double>(p, "startAngle"), A1 = EngineState.Get<double>(p, "endAngle"),
            L0 = EngineState.Get<double>(p, "lower"), L1 = EngineState.Get<double>(p, "upper"),
        };
    }

    /// The parameters where the line meets the surface: a sphere, cylinder or cone gives a quadratic;
    /// a torus is searched within its bounding sphere for where the distance from it is least.
    internal static IEnumerable<double> LineMeets(Revolved s, Line line, Tolerance tol)
    {
        Vec w = line.P - s.O, d = line.D;
        double wx = w.Dot(s.X), wy = w.Dot(s.Y), wz = w.Dot(s.A), dx = d.Dot(s.X), dy = d.Dot(s.Y), dz = d.Dot(s.A);
        switch (s.Kind)
        {
            case "AcGeSphere":
                return Roots(d.Dot(d), 2 * w.Dot(d), w.Dot(w) - s.R * s.R);
            case "AcGeTorus":
                double[] bounds = Roots(d.Dot(d), 2 * w.Dot(d), w.Dot(w) - Math.Pow(s.R + s.r + tol.m_equalPoint, 2));
                var found = new List<double>();
                if (bounds.Length < 2)
                    return found;
                double lo = Math.Max(bounds[0], line.Lo), hi = Math.Min(bounds[1], line.Hi), step = (hi - lo) / 256;
                Func<double, double> off = t => Math.Abs(s.Distance(line.At(t)));
                for (int i = 0; i <= 256 && hi > lo; i++)
                {
                    double t = lo + i * step;
                    if (off(t) <= off(t - step) && off(t) < off(t + step))
                        found.Add(Least(off, Math.Max(lo, t - step), Math.Min(hi, t + step)));
                }
                return found.FindAll(t => off(t) <= tol.m_equalPoint);
            default:
                double h = s.R + s.k * wz;
                return Roots(dx * dx + dy * dy - s.k * s.k * dz * dz, 2 * (wx * dx + wy * dy - s.k * h * dz), wx * wx + wy * wy - h * h);
        }
    }
}

internal unsafe partial class Module1
{
    /// The tangent line (a 2-D line) at a point of the arc; none for a point off it.
    internal static void* GeCircArc2dTangent(GcGeCircArc2d* pArc, Point2d point, Tolerance tol)
    {
        Arc arc = ArcOf(pArc);
        Vec q = Vec.Of(point);
        return arc.Holds(q, tol) ? NewLine("AcGeLine2d", q, arc.Tangent(arc.AngleOf(q)).Unit, double.NegativeInfinity, double.PositiveInfinity) : null;
    }

    internal static Point2d[] GeCircArc2dIntersectLine(GcGeCircArc2d* arc, GcGeLinearEnt2d* line, Tolerance tol) => Points2(ArcMeetsInPlaneLine(ArcOf(arc), LineOf(line), tol));

    internal static bool GeCircArc2dIsInside(GcGeCircArc2d* arc, Point2d point, Tolerance tol) => GeCircArc3dIsInside((GcGeCircArc3d*)arc, Vec.Of(point).Point, tol);

    /// The point of the arc nearest the plane and its foot on the plane: the arc's height over the
    /// plane is a + b cos t + c sin t, least at an end, at a turning angle or where it crosses.
    internal static Point3d[] GeCircArc3dClosestToPlane(GcGeCircArc3d* pArc, GcGePlanarEnt* pPlane, Tolerance tol)
    {
        Arc arc = ArcOf(pArc);
        GeStandIn.Plane plane = PlaneOf(pPlane);
        double a = (arc.C - plane.O).Dot(plane.N), b = arc.R * arc.U.Dot(plane.N), c = arc.R2 * arc.V.Dot(plane.N);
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
        return (GcGeLine3d*)NewLine("AcGeLine3d", q, arc.Tangent(arc.AngleOf(q)).Unit, double.NegativeInfinity, double.PositiveInfinity);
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

    /// Inside the arc's full curve: in its plane and nearer the center than the curve is that way.
    internal static bool GeCircArc3dIsInside(GcGeCircArc3d* pArc, Point3d point, Tolerance tol)
    {
        Arc arc = ArcOf(pArc);
        Vec w = Vec.Of(point) - arc.C;
        return Math.Abs(w.Dot(arc.N)) <= tol.m_equalPoint && w.Length < (arc.At(arc.AngleOf(Vec.Of(point))) - arc.C).Length;
    }

    internal static Point3d[] GeSurfaceIntersectLine(void* surface, GcGeLinearEnt3d* line, Tolerance tol)
    {
        GeSurfaces.Revolved s = GeSurfaces.RevolvedOf(surface);
        Line l = LineOf(line);
        var points = new List<Vec>();
        foreach (double t in GeSurfaces.LineMeets(s, l, tol))
            if (l.Holds(t, tol) && s.Holds(l.At(t), tol) && !points.Exists(q => (q - l.At(t)).Length <= tol.m_equalPoint))
                points.Add(l.At(t));
        return Points(points);
    }

    internal static bool GeSurfaceClosed(void* surface, Tolerance tol) => GeSurfaces.RevolvedOf(surface).Closed(tol);

    internal static Point2d[] GeEllipArc2dIntersectLine(GcGeEllipArc2d* arc, GcGeLinearEnt2d* line, Tolerance tol) => GeCircArc2dIntersectLine((GcGeCircArc2d*)arc, line, tol);

    internal static bool GeEllipArc2dIsCircular(GcGeEllipArc2d* arc, Tolerance tol) => GeEllipArc3dIsCircular((GcGeEllipArc3d*)arc, tol);

    internal static bool GeEllipArc2dIsInside(GcGeEllipArc2d* arc, Point2d point, Tolerance tol) => GeCircArc2dIsInside((GcGeCircArc2d*)arc, point, tol);

    internal static Point3d[] GeEllipArc3dClosestToPlane(GcGeEllipArc3d* arc, GcGePlanarEnt* plane, Tolerance tol) => GeCircArc3dClosestToPlane((GcGeCircArc3d*)arc, plane, tol);

    internal static Point3d[] GeEllipArc3dIntersectPlane(GcGeEllipArc3d* arc, GcGePlanarEnt* plane, Tolerance tol) => GeCircArc3dIntersectPlane((GcGeCircArc3d*)arc, plane, tol);

    internal static Point3d[] GeEllipArc3dIntersectLine(GcGeEllipArc3d* arc, GcGeLinearEnt3d* line, Vector3d* direction, Tolerance tol) => GeCircArc3dIntersectLine((GcGeCircArc3d*)arc, line, direction, tol);

    internal static bool GeEllipArc3dIsCircular(GcGeEllipArc3d* pArc, Tolerance tol)
    {
        Arc arc = ArcOf(pArc);
        return Math.Abs(arc.R - arc.R2) <= tol.m_equalPoint;
    }

    internal static bool GeEllipArc3dIsInside(GcGeEllipArc3d* arc, Point3d point, Tolerance tol) => GeCircArc3dIsInside((GcGeCircArc3d*)arc, point, tol);

    internal static double GeLineSeg2dLength(GcGeLineSeg2d* segment, double fromParameter, double toParameter, Tolerance tol) => LineOf(segment).D.Length * Math.Abs(toParameter - fromParameter);

    /// Keeps the fit data given (a degree of 0 when the caller gives none), the knots and points as copies.
    internal static void GeSplineSetFitData(void* spline, KnotCollection fitKnots, object fitPoints, object startTangent, object endTangent, Tolerance tol, bool periodic, int degree)
    {
        var points = new List<Vec>();
        foreach (object point in (IList)fitPoints)
            points.Add(point is Point2d q ? Vec.Of(q) : Vec.Of((Point3d)point));
        double[] knots = fitKnots == null ? null : new double[fitKnots.Count];
        fitKnots?.CopyTo(knots, 0);
        EngineState.Set(spline, "fitKnots", knots);
        EngineState.Set(spline, "fitPoints", points.ToArray());
        EngineState.Set(spline, "startTangent", startTangent);
        EngineState.Set(spline, "endTangent", endTangent);
        EngineState.Set(spline, "fitTolerance", tol);
        EngineState.Set(spline, "periodic", periodic);
        EngineState.Set(spline, "degree", degree);
    }

    /// The spline through its fit points: its degree (cubic when the caller gave none), the points, and
    /// each point's parameter (the fit knots given, else the chord length up to it), which are its knots:
    /// the ends repeated to the degree + 1, the others once.
    private static double[] FitParameters(void* spline, out int degree, out Vec[] points)
    {
        if (!Has(spline, "fitPoints"))
            throw Refused("spline definition");
        points = EngineState.Get<Vec[]>(spline, "fitPoints");
        degree = EngineState.Get<int>(spline, "degree") == 0 ? 3 : EngineState.Get<int>(spline, "degree");
        double[] at = EngineState.Get<double[]>(spline, "fitKnots") ?? new double[points.Length];
        for (int j = 1; !Has(spline, "fitKnots") && j < points.Length; j++)
            at[j] = at[j - 1] + (points[j] - points[j - 1]).Length;
        return at;
    }

    /// The parameters where the spline breaks C1 (order 1) or G1 (order 2). At its simple inner knots a
    /// spline is C(degree - 1): only a degree-1 one can break, where the slopes of its two spans differ
    /// (for G1, in direction).
    internal static double[] GeSplineDiscontinuities(void* spline, int order, Tolerance tol)
    {
        double[] at = FitParameters(spline, out int degree, out Vec[] p);
        var breaks = new List<double>();
        for (int j = 1; degree == 1 && j + 1 < p.Length; j++)
        {
            Vec left = (p[j] - p[j - 1]) * (1 / (at[j] - at[j - 1])), right = (p[j + 1] - p[j]) * (1 / (at[j + 1] - at[j]));
            if ((order == 1 ? left - right : left.Unit - right.Unit).Length > tol.m_equalVector)
                breaks.Add(at[j]);
        }
        return breaks.ToArray();
    }

    /// The degree less the multiplicity of the knot at index.
    internal static int GeSplineContinuityAtKnot(void* spline, int index, Tolerance tol)
    {
        double[] at = FitParameters(spline, out int degree, out Vec[] points);
        var knots = new List<double>();
        for (int j = 0; j < at.Length; j++)
            for (int k = j == 0 || j == at.Length - 1 ? degree + 1 : 1; k > 0; k--)
                knots.Add(at[j]);
        return degree - knots.FindAll(k => Math.Abs(k - knots[index]) <= tol.m_equalPoint).Count;
    }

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
