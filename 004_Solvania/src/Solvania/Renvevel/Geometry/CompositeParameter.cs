/*
 * Value type pairing a segment index with a local parameter on that segment. Equals, ==, != and
 * the one-argument IsEqualTo read Tolerance.Global at call time, so the same two values can
 * compare differently if the global tolerance changes between calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.Geometry
{
    public struct CompositeParameter
    {
        internal double m_param;
        internal int m_si;

        public CompositeParameter(int segmentIndex, double localParameter)
        {
            m_si = segmentIndex;
            m_param = localParameter;
        }

        /// <summary>
        /// Chains to this(), so both fields start at zero.
        /// </summary>
        private CompositeParameter(Int32 dummy) : this()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(Object obj)
        {
                // Any object that is not a boxed CompositeParameter, null included, is unequal.
                if (!(obj is CompositeParameter))
                    return false;

                CompositeParameter toBCompared = (CompositeParameter)obj;
                return this == toBCompared;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEqualTo(CompositeParameter a, Tolerance tolerance)
        {
            // Segment indices must match exactly, and parameters match when their gap is strictly
            // below m_equalPoint; with m_equalPoint at 1e-10, (2, 0.5) and (2, 0.5 + 5e-11) match,
            // but (3, 0.5) never matches (2, 0.5).
            return this.m_si == a.m_si && Math.Abs(this.m_param - a.m_param) < tolerance.m_equalPoint;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEqualTo(CompositeParameter a)
        {
            Tolerance tolerance = Tolerance.Global;
            return IsEqualTo( a, tolerance );
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(CompositeParameter a, CompositeParameter b)
        {
            Tolerance tolerance = Tolerance.Global;
            return a.m_si == b.m_si && Math.Abs(a.m_param - b.m_param) < tolerance.m_equalPoint;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(CompositeParameter a, CompositeParameter b)
        {
            return !(a==b);
        }

        public double LocalParameter { get { return m_param; } }

        public int SegmentIndex { get { return m_si; } }
    }
}
