/*
 * Plain value holding an origin and two axis vectors, with tolerance-based comparison and text
 * formatting. Equals, == and != all go through IsEqualTo with Tolerance.Global, and IsEqualTo
 * checks the origin, then the x axis, then the y axis, stopping at the first part that differs.
 */
using System;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.Geometry
{
    public struct CoordinateSystem2d : IFormattable
    {
        internal Point2d origin;
        internal Vector2d xaxis;
        internal Vector2d yaxis;

        public CoordinateSystem2d(Point2d o, Vector2d x, Vector2d y)
        {
            origin = o;
            xaxis = x;
            yaxis = y;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(Object obj)
        {
            // Anything other than a boxed CoordinateSystem2d, null included, is unequal.
            if (obj is CoordinateSystem2d)
            {
                CoordinateSystem2d l = (CoordinateSystem2d)obj;
                Tolerance tolerance = Tolerance.Global;
                return IsEqualTo(l, tolerance);
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEqualTo(CoordinateSystem2d a, Tolerance tolerance)
        {
            // All three parts must match within the same tolerance, so a shifted origin alone
            // makes two systems unequal even when both axes agree.
            return a.origin.IsEqualTo(this.origin, tolerance)
                && a.xaxis.IsEqualTo(this.xaxis, tolerance)
                && a.yaxis.IsEqualTo(this.yaxis, tolerance);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEqualTo(CoordinateSystem2d a)
        {
            Tolerance tolerance = Tolerance.Global;
            return IsEqualTo(a, tolerance);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(CoordinateSystem2d a, CoordinateSystem2d b)
        {
            Tolerance tolerance = Tolerance.Global;
            return a.IsEqualTo(b, tolerance);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(CoordinateSystem2d a, CoordinateSystem2d b)
        {
            Tolerance tolerance = Tolerance.Global;
            return !a.IsEqualTo(b, tolerance);
        }

        public string ToString(string format, IFormatProvider provider)
        {
            // Puts the three parts in parentheses separated by commas, each formatted by its own
            // ToString with the same format and provider, giving text shaped like
            // (origin,xaxis,yaxis).
            return String.Format("({0},{1},{2})",
                origin.ToString(format, provider),
                xaxis.ToString(format, provider),
                yaxis.ToString(format, provider)
                );
        }

        public string ToString(IFormatProvider provider)
        {
            // A null format string is passed through to each part's formatter.
            return ToString(default(string), provider);
        }

        public override string ToString()
        {
            // Passes null for both format and provider, leaving the choice of defaults to each
            // part's formatter.
            return ToString(default(string), default(IFormatProvider));
        }

        public Point2d Origin { get { return origin; } }

        public Vector2d Xaxis { get { return xaxis; } }

        public Vector2d Yaxis { get { return yaxis; } }
    }
}
