/*
 * Pairs a value type that bundles a clip condition, a Point2dCollection of clipped vertices and an
 * IntegerCollection of segment source labels with a managed wrapper for a native 2D clip boundary
 * entity. The struct's equality compares those three fields directly with no tolerance, and the
 * wrapper only maps its stored unmanaged pointer to the native type.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    public struct ClipBoundary2dData
    {
        internal ClipCondition clipCondition;
        internal IntegerCollection clippedSegmentSourceLabel;
        internal Point2dCollection clippedVertices;

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // Non-ClipBoundary2dData arguments, null included, are unequal.
            if (!(obj is ClipBoundary2dData))
                return false;

            ClipBoundary2dData toBCompared = (ClipBoundary2dData)obj;
            return IsEqualTo( toBCompared);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEqualTo(ClipBoundary2dData a)
        {
            // Each collection is compared with its own == operator, so the result is whatever that
            // operator defines; vertices are checked first and the clip condition last, and
            // evaluation stops at the first mismatch.
            return this.clippedVertices == a.clippedVertices &&
                this.clippedSegmentSourceLabel == a.clippedSegmentSourceLabel &&
                this.clipCondition == a.clipCondition;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(ClipBoundary2dData a, ClipBoundary2dData b)
        {
            return a.IsEqualTo(b);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(ClipBoundary2dData a, ClipBoundary2dData b)
        {
            // Defined as the negation of IsEqualTo, so == and != never both return true for the
            // same pair.
            return !a.IsEqualTo(b);
        }

        public Point2dCollection ClippedVertices { get { return clippedVertices; } }

        public IntegerCollection ClippedSegmentSourceLabel { get { return clippedSegmentSourceLabel; } }

        public ClipCondition ClipCondition { get { return clipCondition; } }
    }

    [Wrapper("AcGeClipBoundary2d")]
    public sealed unsafe partial class ClipBoundary2d : Entity2d
    {
        internal GcGeClipBoundary2d* GetImpObj()
        {
            return (GcGeClipBoundary2d*)UnmanagedObject.ToPointer();
        }

        // This is the managed override of native ClipBoundary2d::ClipBoundary2d 
        private ClipBoundary2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

        // This is the managed override of native ClipBoundary2d::Create 
        public static ClipBoundary2d Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        {
            // Create a ClipBoundary2d from umnanaged pointer 
            return new ClipBoundary2d(unmanagedPointer, autoDelete);
        }
    }
}
