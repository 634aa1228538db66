// Stand-in for the engine's geometry exports (AcGe entities, knot vectors, intervals, curve
// boundaries and intersectors, AcArray) that the Geometry wrappers call; the work is done in
// GeStandIn (Geometry.cs) and GeArcs (Module1.Geometry.assoc.cs) over what each entity keeps in the
// value table.
using System;
using System.Collections.Generic;
using Solvania.Renvevel.Geometry;
using static GeArcs;
using static GeStandIn;

internal unsafe partial class Module1
{
    internal static string GeEntityClassName(void* p) => EngineState.Get<string>(p, "isA");

    /// A new entity of the same class holding the same values.
    internal static void* GeEntityCopy(void* p)
    {
        void* copy = EngineState.Allocate(16);
        EngineState.CopyValues(p, copy);
        return copy;
    }

    internal static void GeEntityDelete(void* p) => EngineState.Free(p);

    // Curves: the engine holds linear ones and arcs (an arc's parameter is its angle).

    private static bool IsLinear(void* curve) => Has(curve, "direction");

    /// The point seen along k: its part across k.
    private static Vec Flat(Vec x, Vec k) => x - k.Unit * x.Dot(k.Unit);

    /// How far the point is from the line when both are seen along k.
    private static double SeenApart(Line line, Vec x, Vec k)
    {
        Line flat = Flatten(line, k);
        Vec f = Flat(x, k);
        return ((flat.D.Length <= 1e-12 ? flat.P : flat.At(flat.Clamp(flat.ParamOf(f)))) - f).Length;
    }

    /// The area between the curve and its chord: a straight curve encloses none, an arc its segment.
    internal static double GeCurve3dArea(GcGeCurve3d* curve, double startParameter, double endParameter, Tolerance tol)
    {
        if (!IsLinear(curve))
        {
            Arc arc = ArcOf(curve);
            double sweep = Math.Abs(endParameter - startParameter);
            return arc.R * arc.R2 * (sweep - Math.Sin(sweep)) / 2;
        }
        LineOf(curve);
        return 0.0;
    }

    /// The foot of the point on the curve; none when it falls outside the curve's range.
    internal static GcGePointOnCurve3d* GeCurve3dNormalPoint(GcGeCurve3d* curve, Point3d point, Tolerance tol)
    {
        if (!IsLinear(curve))
        {
            Arc arc = ArcOf(curve);
            Vec q = Vec.Of(point);
            double a = arc.R == arc.R2 ? arc.AngleOf(q) : Least(t => (arc.At(t) - q).Length, arc.AngleOf(q) - Math.PI, arc.AngleOf(q) + Math.PI);
            return arc.HoldsAngle(a, tol) ? NewPointOnCurve(curve, arc.Param(a)) : null;
        }
        Line line = LineOf(curve);
        double t = line.ParamOf(Vec.Of(point));
        return line.Holds(t, tol) ? NewPointOnCurve(curve, t) : null;
    }

    internal static double GeCurve3dParameterOf(GcGeCurve3d* curve, Point3d point, Tolerance tol)
    {
        if (!IsLinear(curve))
        {
            Arc arc = ArcOf(curve);
            return arc.Param(arc.AngleOf(Vec.Of(point)));
        }
        Line line = LineOf(curve);
        return line.Clamp(line.ParamOf(Vec.Of(point)));
    }

    internal static bool GeCurve3dIsOn(GcGeCurve3d* curve, Point3d point, Tolerance tol)
    {
        if (!IsLinear(curve))
            return ArcOf(curve).Holds(Vec.Of(point), tol);
        Line line = LineOf(curve);
        Vec q = Vec.Of(point);
        return (line.At(line.Clamp(line.ParamOf(q))) - q).Length <= tol.m_equalPoint;
    }

    internal static bool GeCurve3dIsOnParameter(GcGeCurve3d* curve, double parameter, Tolerance tol)
    {
        if (!IsLinear(curve))
        {
            Arc arc = ArcOf(curve);
            return parameter >= arc.A0 - tol.m_equalPoint && parameter <= arc.A1 + tol.m_equalPoint;
        }
        return LineOf(curve).Holds(parameter, tol);
    }

    /// The point of the curve nearest the given one when both are seen along direction.
    internal static GcGePointOnCurve3d* GeCurve3dProjectedClosestPoint(GcGeCurve3d* curve, Point3d point, Vector3d direction, Tolerance tol)
    {
        if (!IsLinear(curve))
        {
            Arc arc = ArcOf(curve);
            return NewPointOnCurve(curve, Least(t => Flat(arc.At(t) - Vec.Of(point), Vec.Of(direction)).Length, arc.A0, arc.A1));
        }
        Line line = LineOf(curve), flat = Flatten(line, Vec.Of(direction));
        Vec k = Vec.Of(direction).Unit, q = Vec.Of(point);
        double t = Parallel(line.D, k, tol) ? line.ParamOf(q) : flat.ParamOf(q - k * q.Dot(k));
        return NewPointOnCurve(curve, line.Clamp(t));
    }

    /// The points of the first curve nearest the second when both are seen along direction; none
    /// when they look parallel.
    internal static IntPtr[] GeCurve3dProjectedClosestPoints(GcGeCurve3d* curve, GcGeCurve3d* other, Vector3d direction, Tolerance tol)
    {
        Vec k = Vec.Of(direction);
        if (!IsLinear(curve) || !IsLinear(other))
        {
            // An arc is searched for its point seen nearest the other curve; a line against an arc
            // gives its point seen nearest the arc's point seen nearest it.
            Func<Vec, double> apart;
            if (IsLinear(other))
            {
                Line b = LineOf(other);
                apart = x => SeenApart(b, x, k);
            }
            else
            {
                Arc b = ArcOf(other);
                apart = x => Flat(b.At(Least(s => Flat(b.At(s) - x, k).Length, b.A0, b.A1)) - x, k).Length;
            }
            if (!IsLinear(curve))
            {
                Arc a = ArcOf(curve);
                return new[] { (IntPtr)NewPointOnCurve(curve, Least(t => apart(a.At(t)), a.A0, a.A1)) };
            }
            Line l = LineOf(curve), seen = Flatten(l, k);
            Arc arc = ArcOf(other);
            if (seen.D.Length <= tol.m_equalVector)
                return new IntPtr[0];
            Vec nearest = Flat(arc.At(Least(s => SeenApart(l, arc.At(s), k), arc.A0, arc.A1)), k);
            return new[] { (IntPtr)NewPointOnCurve(curve, l.Clamp(seen.ParamOf(nearest))) };
        }
        Line line = LineOf(curve);
        if (!ClosestParams(Flatten(line, k), Flatten(LineOf(other), k), tol, out double t, out double s))
            return new IntPtr[0];
        return new[] { (IntPtr)NewPointOnCurve(curve, line.Clamp(t)) };
    }

    /// The curve projected onto the plane along direction, or along the plane's normal when
    /// direction is null; a point when it projects to one, null when direction lies in the plane.
    /// An arc projects to an elliptical arc (a circular one when its axes come out equal), seen edge-on
    /// to a segment.
    internal static GcGeEntity3d* GeCurve3dProjectedEntity(GcGeCurve3d* curve, GcGePlane* plane, Vector3d* direction, Tolerance tol)
    {
        GeStandIn.Plane target = PlaneOf(plane);
        Vec k = direction == null ? target.N : Vec.Of(*direction);
        if (Perpendicular(k, target.N, tol))
            return null;
        Vec project(Vec q) => q - k * ((q - target.O).Dot(target.N) / k.Dot(target.N));
        if (!IsLinear(curve))
        {
            // The arc's axes project to conjugate semi-diameters u, v of the ellipse; its own axes lie
            // where u cos t + v sin t is longest (t0) and shortest.
            Arc arc = ArcOf(curve);
            Vec c = project(arc.C), u = project(arc.C + arc.U * arc.R) - c, v = project(arc.C + arc.V * arc.R2) - c;
            double t0 = Math.Atan2(2 * u.Dot(v), u.Dot(u) - v.Dot(v)) / 2;
            Vec major = u * Math.Cos(t0) + v * Math.Sin(t0), minor = v * Math.Cos(t0) - u * Math.Sin(t0);
            if (minor.Length <= tol.m_equalPoint)
            {
                double lo = Math.Min(Math.Cos(arc.A0 - t0), Math.Cos(arc.A1 - t0)), hi = Math.Max(Math.Cos(arc.A0 - t0), Math.Cos(arc.A1 - t0));
                return (GcGeEntity3d*)NewSegment(c + major * (arc.HoldsAngle(t0 + Math.PI, tol) ? -1 : lo), c + major * (arc.HoldsAngle(t0, tol) ? 1 : hi));
            }
            if (Math.Abs(major.Length - minor.Length) <= tol.m_equalPoint)
                return (GcGeEntity3d*)NewCircArc(c, major.Cross(minor), major, major.Length, arc.A0 - t0, arc.A1 - t0);
            void* ellipse = NewEntity("AcGeEllipArc3d");
            EngineState.Set(ellipse, "center", c.Point);
            EngineState.Set(ellipse, "majorAxis", major.Unit.Vector);
            EngineState.Set(ellipse, "minorAxis", minor.Unit.Vector);
            EngineState.Set(ellipse, "majorRadius", major.Length);
            EngineState.Set(ellipse, "minorRadius", minor.Length);
            EngineState.Set(ellipse, "startAngle", arc.A0 - t0);
            EngineState.Set(ellipse, "endAngle", arc.A1 - t0);
            return (GcGeEntity3d*)ellipse;
        }
        Line line = LineOf(curve);
        Vec p = project(line.P), d = project(line.P + line.D) - p;
        if (d.Length <= tol.m_equalVector)
            return (GcGeEntity3d*)NewPosition(p);
        return (GcGeEntity3d*)NewLine(GeEntityClassName(curve), p, d, line.Lo, line.Hi);
    }

    /// The curve moved by distance along planeNormal x direction; none when the normal runs along
    /// the curve. A single straight curve needs no trimming or extension. A circular arc gives the
    /// arc about the same center (planeNormal x direction points at the center when planeNormal runs
    /// along the arc's normal); none when planeNormal leaves its plane or the arc shrinks to nothing.
    internal static IntPtr[] GeCurve3dTrimmedOffset(GcGeCurve3d* curve, double distance, Vector3d planeNormal, int extensionType, Tolerance tol)
    {
        Vec n = Vec.Of(planeNormal);
        if (!IsLinear(curve))
        {
            Arc arc = ArcOf(curve);
            if (arc.R != arc.R2)
                throw Refused("offset of an elliptical arc");
            double radius = arc.R - (n.Dot(arc.N) > 0 ? distance : -distance);
            if (!Parallel(n, arc.N, tol) || radius <= tol.m_equalPoint)
                return new IntPtr[0];
            return new[] { (IntPtr)NewCircArc(arc.C, arc.N, arc.U, radius, arc.A0, arc.A1) };
        }
        Line line = LineOf(curve);
        if (Parallel(n, line.D, tol))
            return new IntPtr[0];
        Vec offset = n.Cross(line.D).Unit * distance;
        return new[] { (IntPtr)NewLine(GeEntityClassName(curve), line.P + offset, line.D, line.Lo, line.Hi) };
    }

    /// Closed when both ends exist and meet (an arc's after a turn).
    internal static bool GeCurve3dIsClosed(GcGeCurve3d* curve, Tolerance tol)
    {
        if (!IsLinear(curve))
        {
            Arc arc = ArcOf(curve);
            return arc.A1 - arc.A0 > Math.PI && (arc.At(arc.A1) - arc.At(arc.A0)).Length <= tol.m_equalPoint;
        }
        Line line = LineOf(curve);
        return !double.IsInfinity(line.Lo) && !double.IsInfinity(line.Hi) && (line.At(line.Hi) - line.At(line.Lo)).Length <= tol.m_equalPoint;
    }

    /// A plane holding both curves, or null. Parallel curves span the plane through both; one line
    /// (or two on one line) lies in the plane whose normal the arbitrary-axis rule gives; with an arc,
    /// the arc's plane when the other curve lies in it.
    internal static GcGePlane* GeCurve3dCoplanarPlane(GcGeCurve3d* curve, GcGeCurve3d* other, Tolerance tol)
    {
        if (!IsLinear(curve) || !IsLinear(other))
        {
            Arc arc = ArcOf(IsLinear(curve) ? other : curve);
            void* rest = IsLinear(curve) ? curve : other;
            Vec p = IsLinear(rest) ? LineOf(rest).P : ArcOf(rest).C;
            bool along = IsLinear(rest) ? Perpendicular(LineOf(rest).D, arc.N, tol) : Parallel(ArcOf(rest).N, arc.N, tol);
            return along && Math.Abs((p - arc.C).Dot(arc.N)) <= tol.m_equalPoint ? NewPlane(arc.C, arc.N) : null;
        }
        Line a = LineOf(curve), b = LineOf(other);
        Vec n = a.D.Cross(b.D);
        if (Parallel(a.D, b.D, tol))
        {
            n = a.D.Cross(b.P - a.P);
            if (n.Length <= tol.m_equalPoint)
            {
                Vec d = a.D.Unit;
                Vec w = Math.Abs(d.X) < 1.0 / 64 && Math.Abs(d.Y) < 1.0 / 64 ? new Vec(0, 1, 0) : new Vec(0, 0, 1);
                n = w.Cross(d);
            }
        }
        else if (Math.Abs((b.P - a.P).Dot(n.Unit)) > tol.m_equalPoint)
            return null;
        return NewPlane(a.P, n);
    }

    /// A bounded straight curve shorter than the point tolerance degenerates to its start point, and so
    /// does an arc whose radius or sweep comes to nothing.
    internal static GcGeEntity3d* GeCurve3dDegenerateEntity(GcGeCurve3d* curve, Tolerance tol)
    {
        if (!IsLinear(curve))
        {
            Arc arc = ArcOf(curve);
            bool nothing = Math.Max(arc.R, arc.R2) <= tol.m_equalPoint || (arc.A1 - arc.A0) * Math.Max(arc.R, arc.R2) <= tol.m_equalPoint;
            return nothing ? (GcGeEntity3d*)NewPosition(arc.At(arc.A0)) : null;
        }
        Line line = LineOf(curve);
        if (double.IsInfinity(line.Lo) || double.IsInfinity(line.Hi) || (line.At(line.Hi) - line.At(line.Lo)).Length > tol.m_equalPoint)
            return null;
        return (GcGeEntity3d*)NewPosition(line.At(line.Lo));
    }

    /// The unbounded line that the straight curve lies on; an arc is not straight.
    internal static GcGeLine3d* GeCurve3dLine(GcGeCurve3d* curve, Tolerance tol)
    {
        if (!IsLinear(curve))
        {
            ArcOf(curve);
            return null;
        }
        Line line = LineOf(curve);
        return (GcGeLine3d*)NewLine("AcGeLine3d", line.P, line.D, double.NegativeInfinity, double.PositiveInfinity);
    }

    // Linear entities.

    /// The meeting point of two linear entities; along a direction, the point on each that meet
    /// when seen along it. Empty when they do not meet within their ranges.
    internal static Point3d[] GeLinearIntersect(GcGeLinearEnt3d* line, GcGeLinearEnt3d* other, Vector3d* direction, Tolerance tol)
    {
        Line a = LineOf(line), b = LineOf(other);
        Line fa = direction == null ? a : Flatten(a, Vec.Of(*direction)), fb = direction == null ? b : Flatten(b, Vec.Of(*direction));
        if (!ClosestParams(fa, fb, tol, out double t, out double s) || !a.Holds(t, tol) || !b.Holds(s, tol))
            return new Point3d[0];
        if ((fa.At(t) - fb.At(s)).Length > tol.m_equalPoint)
            return new Point3d[0];
        return direction == null ? new[] { a.At(t).Point } : new[] { a.At(t).Point, b.At(s).Point };
    }

    internal static bool GeLinearIsParallel(GcGeLinearEnt3d* line, GcGeLinearEnt3d* other, Tolerance tol) => Parallel(LineOf(line).D, LineOf(other).D, tol);

    internal static bool GeLinearIsPerpendicular(GcGeLinearEnt3d* line, GcGeLinearEnt3d* other, Tolerance tol) => Perpendicular(LineOf(line).D, LineOf(other).D, tol);

    internal static bool GeLinearIsColinear(GcGeLinearEnt3d* line, GcGeLinearEnt3d* other, Tolerance tol)
    {
        Line a = LineOf(line), b = LineOf(other);
        return Parallel(a.D, b.D, tol) && (a.At(a.ParamOf(b.P)) - b.P).Length <= tol.m_equalPoint;
    }

    /// The shared part of two colinear entities: a line, ray or segment along the first; null when
    /// they are not colinear or share nothing.
    internal static GcGeLinearEnt3d* GeLinearOverlap(GcGeLinearEnt3d* line, GcGeLinearEnt3d* other, Tolerance tol)
    {
        if (!GeLinearIsColinear(line, other, tol))
            return null;
        Line a = LineOf(line), b = LineOf(other);
        double start = a.ParamOf(b.P), k = b.D.Dot(a.D) / a.D.Dot(a.D);
        double s0 = start + b.Lo * k, s1 = start + b.Hi * k;
        double lower = Math.Max(a.Lo, Math.Min(s0, s1)), upper = Math.Min(a.Hi, Math.Max(s0, s1));
        if (lower > upper + tol.m_equalPoint)
            return null;
        if (double.IsInfinity(lower) && double.IsInfinity(upper))
            return (GcGeLinearEnt3d*)NewLine("AcGeLine3d", a.P, a.D, lower, upper);
        if (double.IsInfinity(upper))
            return (GcGeLinearEnt3d*)NewLine("AcGeRay3d", a.At(lower), a.D, 0.0, double.PositiveInfinity);
        if (double.IsInfinity(lower))
            return (GcGeLinearEnt3d*)NewLine("AcGeRay3d", a.At(upper), a.D * -1, 0.0, double.PositiveInfinity);
        return (GcGeLinearEnt3d*)NewSegment(a.At(lower), a.At(upper));
    }

    // Planar entities: the engine holds unbounded planes.

    internal static void akkc(GcGePlane* plane, double a, double b, double c, double d)
    {
        EngineState.Set(plane, "a", a);
        EngineState.Set(plane, "b", b);
        EngineState.Set(plane, "c", c);
        EngineState.Set(plane, "d", d);
    }

    internal static Point3d[] GePlanarIntersectLine(GcGePlanarEnt* plane, GcGeLinearEnt3d* line, Tolerance tol)
    {
        GeStandIn.Plane p = PlaneOf(plane);
        Line l = LineOf(line);
        if (Perpendicular(l.D, p.N, tol))
            return new Point3d[0];
        double t = (p.O - l.P).Dot(p.N) / l.D.Dot(p.N);
        return l.Holds(t, tol) ? new[] { l.At(t).Point } : new Point3d[0];
    }

    /// The point of the plane and the point of the line nearest each other.
    internal static Point3d[] GePlanarClosestToLine(GcGePlanarEnt* plane, GcGeLinearEnt3d* line, Tolerance tol)
    {
        GeStandIn.Plane p = PlaneOf(plane);
        Line l = LineOf(line);
        double t = Perpendicular(l.D, p.N, tol) ? l.Clamp(0.0) : l.Clamp((p.O - l.P).Dot(p.N) / l.D.Dot(p.N));
        Vec onLine = l.At(t);
        return new[] { (onLine - p.N * (onLine - p.O).Dot(p.N)).Point, onLine.Point };
    }

    /// Crossing planes share a point (the one of their common line nearest this plane's origin);
    /// parallel ones give this origin and its foot on the other.
    internal static Point3d[] GePlanarClosestToPlanar(GcGePlanarEnt* plane, GcGePlanarEnt* other, Tolerance tol)
    {
        GeStandIn.Plane a = PlaneOf(plane), b = PlaneOf(other);
        if (Parallel(a.N, b.N, tol))
            return new[] { a.O.Point, (a.O - b.N * (a.O - b.O).Dot(b.N)).Point };
        Line common = CommonLine(a, b);
        Vec q = common.At(common.ParamOf(a.O));
        return new[] { q.Point, q.Point };
    }

    internal static bool GePlanarIsParallel(GcGePlanarEnt* plane, GcGePlanarEnt* other, Tolerance tol) => Parallel(PlaneOf(plane).N, PlaneOf(other).N, tol);

    internal static bool GePlanarIsPerpendicular(GcGePlanarEnt* plane, GcGePlanarEnt* other, Tolerance tol) => Perpendicular(PlaneOf(plane).N, PlaneOf(other).N, tol);

    internal static bool GePlanarIsCoplanar(GcGePlanarEnt* plane, GcGePlanarEnt* other, Tolerance tol)
    {
        GeStandIn.Plane a = PlaneOf(plane), b = PlaneOf(other);
        return Parallel(a.N, b.N, tol) && Math.Abs((b.O - a.O).Dot(a.N)) <= tol.m_equalPoint;
    }

    internal static bool GePlanarIsParallelToLine(GcGePlanarEnt* plane, GcGeLinearEnt3d* line, Tolerance tol) => Perpendicular(PlaneOf(plane).N, LineOf(line).D, tol);

    internal static bool GePlanarIsPerpendicularToLine(GcGePlanarEnt* plane, GcGeLinearEnt3d* line, Tolerance tol) => Parallel(PlaneOf(plane).N, LineOf(line).D, tol);

    internal static bool GePlanarContainsLine(GcGePlanarEnt* plane, GcGeLinearEnt3d* line, Tolerance tol)
    {
        GeStandIn.Plane p = PlaneOf(plane);
        Line l = LineOf(line);
        return Perpendicular(p.N, l.D, tol) && Math.Abs((l.P - p.O).Dot(p.N)) <= tol.m_equalPoint;
    }

    /// The line two crossing planes share, through the point solving both plane equations.
    private static Line CommonLine(GeStandIn.Plane a, GeStandIn.Plane b)
    {
        Vec d = a.N.Cross(b.N);
        double ha = a.N.Dot(a.O), hb = b.N.Dot(b.O);
        Vec p = (b.N.Cross(d) * ha + d.Cross(a.N) * hb) * (1.0 / d.Dot(d));
        return new Line { P = p, D = d, Lo = double.NegativeInfinity, Hi = double.PositiveInfinity };
    }

    internal static GcGeLine3d* GePlaneIntersectPlane(GcGePlane* plane, GcGePlane* other, Tolerance tol)
    {
        GeStandIn.Plane a = PlaneOf(plane), b = PlaneOf(other);
        if (Parallel(a.N, b.N, tol))
            return null;
        Line common = CommonLine(a, b);
        return (GcGeLine3d*)NewLine("AcGeLine3d", common.P, common.D, common.Lo, common.Hi);
    }

    /// The segment where a plane (or a bounded plane) crosses a bounded plane, or null.
    internal static GcGeLineSeg3d* GePlanarIntersectBounded(GcGePlanarEnt* plane, GcGeBoundedPlane* bounded, Tolerance tol)
    {
        BoundedPlaneOf(bounded, out Vec origin, out Vec u, out Vec v);
        GeStandIn.Plane b = new GeStandIn.Plane { O = origin, N = u.Cross(v).Unit };
        bool firstBounded = Has(plane, "uAxis");
        Vec origin1 = default(Vec), u1 = default(Vec), v1 = default(Vec);
        GeStandIn.Plane a;
        if (firstBounded)
        {
            BoundedPlaneOf(plane, out origin1, out u1, out v1);
            a = new GeStandIn.Plane { O = origin1, N = u1.Cross(v1).Unit };
        }
        else
            a = PlaneOf(plane);
        if (Parallel(a.N, b.N, tol))
            return null;
        Line common = CommonLine(a, b);
        double lower = double.NegativeInfinity, upper = double.PositiveInfinity;
        if (!ClipToParallelogram(common, origin, u, v, ref lower, ref upper))
            return null;
        if (firstBounded && !ClipToParallelogram(common, origin1, u1, v1, ref lower, ref upper))
            return null;
        return (GcGeLineSeg3d*)NewSegment(common.At(lower), common.At(upper));
    }

    // Surfaces: the engine holds planes.

    internal static Point3d GeSurfaceClosestPoint(GcGeSurface* surface, Point3d point, Tolerance tol)
    {
        GeStandIn.Plane p = PlaneOf(surface);
        Vec q = Vec.Of(point);
        return (q - p.N * (q - p.O).Dot(p.N)).Point;
    }

    internal static double GeSurfaceDistanceTo(GcGeSurface* surface, Point3d point, Tolerance tol)
    {
        GeStandIn.Plane p = PlaneOf(surface);
        return Math.Abs((Vec.Of(point) - p.O).Dot(p.N));
    }

    internal static bool GeSurfaceIsOn(GcGeSurface* surface, Point3d point, Tolerance tol) => GeSurfaceDistanceTo(surface, point, tol) <= tol.m_equalPoint;

    /// A plane is open in both parameters.
    internal static bool GeSurfaceIsClosed(GcGeSurface* surface, bool inV, Tolerance tol)
    {
        PlaneOf(surface);
        return false;
    }

    /// The coordinates of the point's foot along the plane's axes from its origin.
    internal static Point2d GeSurfaceParameterOf(GcGeSurface* surface, Point3d point, Tolerance tol)
    {
        GeStandIn.Plane p = PlaneOf(surface);
        Vec w = Vec.Of(point) - p.O;
        return new Point2d(w.Dot(p.U), w.Dot(p.V));
    }

    internal static GcGePointOnSurface* GeSurfacePointOn(GcGeSurface* surface, Point3d point, Tolerance tol)
    {
        void* p = NewEntity("AcGePointOnSurface");
        EngineState.Set(p, "surface", (ulong)surface);
        EngineState.Set(p, "parameter", GeSurfaceParameterOf(surface, point, tol));
        return (GcGePointOnSurface*)p;
    }

    // Points on curves.

    internal static GcGeCurve3d* aklh(GcGePointOnCurve3d* point) => (GcGeCurve3d*)EngineState.Get<ulong>(point, "curve");

    internal static double aklf(GcGePointOnCurve3d* point) => EngineState.Get<double>(point, "parameter");

    internal static GcGeCurve2d* akla(GcGePointOnCurve2d* point) => (GcGeCurve2d*)EngineState.Get<ulong>(point, "curve");

    internal static double akkz(GcGePointOnCurve2d* point) => EngineState.Get<double>(point, "parameter");

    // Offset curves: the curve that each offsets.

    internal static GcGeCurve2d* GeOffsetCurve2dCurve(GcGeOffsetCurve2d* curve) => (GcGeCurve2d*)EngineState.Get<ulong>(curve, "curve");

    internal static GcGeCurve3d* GeOffsetCurve3dCurve(GcGeOffsetCurve3d* curve) => (GcGeCurve3d*)EngineState.Get<ulong>(curve, "curve");

    /// Singular where the curve's first derivative vanishes: a straight curve's is its direction, an
    /// arc's its tangent at the angle.
    internal static bool GePointOnCurve3dIsSingular(GcGePointOnCurve3d* point, Tolerance tol) =>
        (IsLinear(aklh(point)) ? LineOf(aklh(point)).D : ArcOf(aklh(point)).Tangent(aklf(point))).Length <= tol.m_equalVector;

    // Intervals, curve boundaries, curve-curve intersectors: they keep what they are given.

    internal static GcGeInterval* GeIntervalNew()
    {
        void* p = NewEntity("AcGeInterval");
        EngineState.Set(p, "boundedBelow", false);
        EngineState.Set(p, "boundedAbove", false);
        return (GcGeInterval*)p;
    }

    internal static void GeCurveBoundarySet(GcGeCurveBoundary* boundary, int numElements, IntPtr[] curve3ds, IntPtr[] curve2ds, bool orientation3d, bool orientation2d)
    {
        EngineState.Set(boundary, "numElements", numElements);
        EngineState.Set(boundary, "curve3ds", curve3ds);
        EngineState.Set(boundary, "curve2ds", curve2ds);
        EngineState.Set(boundary, "orientation3d", orientation3d);
        EngineState.Set(boundary, "orientation2d", orientation2d);
    }

    internal static void GeCurveCurveIntSet(void* intersector, void* curve1, void* curve2, GcGeInterval* range1, GcGeInterval* range2, Vector3d* planeNormal, Tolerance tol)
    {
        EngineState.Set(intersector, "curve1", (ulong)curve1);
        EngineState.Set(intersector, "curve2", (ulong)curve2);
        EngineState.Set(intersector, "range1", range1 == null ? null : new[] { EngineState.Get<double>(range1, "lower"), EngineState.Get<double>(range1, "upper") });
        EngineState.Set(intersector, "range2", range2 == null ? null : new[] { EngineState.Get<double>(range2, "lower"), EngineState.Get<double>(range2, "upper") });
        EngineState.Set(intersector, "planeNormal", planeNormal == null ? null : (object)*planeNormal);
        EngineState.Set(intersector, "tolerance", tol);
    }

    // Knot vectors: an array of doubles followed by the knot tolerance (32 bytes).

    internal static GcGeKnotVector* GeKnotVectorNew()
    {
        void* p = EngineState.Allocate(32);
        *(double*)((byte*)p + 24) = Tolerance.Global.m_equalPoint;
        return (GcGeKnotVector*)p;
    }

    private static double KnotTolerance(GcGeKnotVector* knots) => *(double*)((byte*)knots + 24);

    internal static void akde(GcGeKnotVector* knots) => SetPhysical(knots, 0, sizeof(double));

    internal static int afwr(GcGeKnotVector* knots) => GeArrayLength(knots);

    internal static double* afva(GcGeKnotVector* knots, int index) => (double*)GeArrayAt(knots, index, sizeof(double));

    internal static void afwq(GcGeKnotVector* knots, int index) => GeArrayRemoveAt(knots, index, sizeof(double));

    internal static int akdd(GcGeKnotVector* knots, double value) => GeArrayInsertAt(knots, afwr(knots), &value, sizeof(double));

    internal static GcGeKnotVector* akdc(GcGeKnotVector* knots, int length)
    {
        GeArraySetLength(knots, length, sizeof(double));
        return knots;
    }

    internal static void akcx(GcGeKnotVector* knots, int index, double value, int multiplicity)
    {
        for (int i = 0; i < multiplicity; i++)
            GeArrayInsertAt(knots, index, &value, sizeof(double));
    }

    /// Within the range of the knots, from the first to the last.
    internal static bool akdb(GcGeKnotVector* knots, double value)
    {
        int n = afwr(knots);
        double tol = KnotTolerance(knots);
        return n > 0 && value >= *afva(knots, 0) - tol && value <= *afva(knots, n - 1) + tol;
    }

    /// One of the knots, within the knot tolerance.
    internal static bool akcw(GcGeKnotVector* knots, double value)
    {
        for (int i = 0; i < afwr(knots); i++)
            if (Math.Abs(*afva(knots, i) - value) <= KnotTolerance(knots))
                return true;
        return false;
    }

    /// How many knots equal the one at index, within the knot tolerance.
    internal static int akcy(GcGeKnotVector* knots, int index)
    {
        int count = 0;
        for (int i = 0; i < afwr(knots); i++)
            if (Math.Abs(*afva(knots, i) - *afva(knots, index)) <= KnotTolerance(knots))
                count++;
        return count;
    }

    /// The knot span, among those a spline of the given order uses, that holds parameter: its
    /// index, with its bounds set on the interval.
    internal static int akcz(GcGeKnotVector* knots, int order, double parameter, GcGeInterval* interval)
    {
        int last = afwr(knots) - order - 1, i = order - 1;
        while (i < last && parameter >= *afva(knots, i + 1))
            i++;
        EngineState.Set(interval, "lower", *afva(knots, i));
        EngineState.Set(interval, "upper", *afva(knots, i + 1));
        EngineState.Set(interval, "boundedBelow", true);
        EngineState.Set(interval, "boundedAbove", true);
        return i;
    }

    /// The knots mirrored within their range, so they still rise.
    internal static void akcv(GcGeKnotVector* knots)
    {
        int n = afwr(knots);
        if (n == 0)
            return;
        double sum = *afva(knots, 0) + *afva(knots, n - 1);
        for (int i = 0, j = n - 1; i <= j; i++, j--)
        {
            double a = *afva(knots, i), b = *afva(knots, j);
            *afva(knots, i) = sum - b;
            *afva(knots, j) = sum - a;
        }
    }

    /// The knots scaled to run from lower to upper.
    internal static void akcu(GcGeKnotVector* knots, double lower, double upper)
    {
        int n = afwr(knots);
        if (n == 0)
            return;
        double first = *afva(knots, 0), span = *afva(knots, n - 1) - first;
        for (int i = 0; i < n; i++)
            *afva(knots, i) = span == 0 ? lower : lower + (*afva(knots, i) - first) * (upper - lower) / span;
    }

    // Arrays.

    internal static void* GeArrayNew()
    {
        void* array = EngineState.Allocate((ulong)sizeof(ArrayHeader));
        ((ArrayHeader*)array)->Grow = 8;
        return array;
    }

    internal static void GeArrayDelete(void* array)
    {
        SetPhysical(array, 0, 1);
        EngineState.Free(array);
    }

    internal static int GeArrayLength(void* array) => ((ArrayHeader*)array)->Logical;

    internal static void* GeArrayAt(void* array, int index, int size) => ((ArrayHeader*)array)->Data + (long)index * size;

    /// Returns the index the item was stored at.
    internal static int GeArrayInsertAt(void* array, int index, void* item, int size)
    {
        ArrayHeader* a = (ArrayHeader*)array;
        Reserve(array, a->Logical + 1, size);
        byte* at = a->Data + (long)index * size;
        memmove(at + size, at, (ulong)(a->Logical - index) * (ulong)size);
        memmove(at, item, (ulong)size);
        a->Logical++;
        return index;
    }

    internal static void GeArrayRemoveAt(void* array, int index, int size)
    {
        ArrayHeader* a = (ArrayHeader*)array;
        byte* at = a->Data + (long)index * size;
        memmove(at, at + size, (ulong)(a->Logical - index - 1) * (ulong)size);
        a->Logical--;
    }

    internal static void GeArraySetLength(void* array, int length, int size)
    {
        Reserve(array, length, size);
        ((ArrayHeader*)array)->Logical = length;
    }

    /// Sets the room of a point array to the given number of points.
    internal static void tkj(NativeBlock046* points, int length) => SetPhysical(points, length, sizeof(Point2d));
}

internal unsafe partial class NativeMethods
{
    internal static double* GcGeKnotVector_at(GcGeKnotVector* knots, int index) => Module1.afva(knots, index);

    /// Destroys the array's contents; bit 0 of flags frees the array itself too.
    internal static void destroyCurve2dArray(NativeBlock040* array, uint flags) => DestroyArray(array, flags);

    internal static void destroyCurve3dArray(NativeBlock041* array, uint flags) => DestroyArray(array, flags);

    private static void DestroyArray(void* array, uint flags)
    {
        GeStandIn.SetPhysical(array, 0, 1);
        if ((flags & 1) != 0)
            EngineState.Free(array);
    }

    internal static void delete(void* p, ulong size) => EngineState.Free(p);
}
