/*
 * Internal, sealed wrapper for native shadow parameters that compares by native identity: two
 * wrappers are equal exactly when they hold the same unmanaged pointer. GetHashCode and the == and
 * != operators follow the same rule.
 */
using System;

using AcRx = Solvania.Renvevel.Runtime;
using AcDb = Solvania.Renvevel.DatabaseServices;
using AcGi = Solvania.Renvevel.GraphicsInterface;
using AcColor = Solvania.Renvevel.Colors;
using AcGe = Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiShadowParameters2")]
    sealed internal unsafe class ShadowParameters2 : ShadowParameters
    {
        /// <summary>
        /// Internal constructor
        /// </summary>
        protected internal ShadowParameters2(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        internal static ShadowParameters2 Create(IntPtr unmanagedPointer, bool bAutoDelete)
        {
            return new ShadowParameters2(unmanagedPointer, bAutoDelete);
        }

        internal GcGiShadowParameters* GetImpObj()
        {
            return (GcGiShadowParameters*)this.UnmanagedObject.ToPointer();
        }

        public sealed override bool Equals(Object obj)
        {
            // A null obj fails this type test, so Equals returns false rather than throwing.
            if (!(obj is ShadowParameters2))
                return false;

            ShadowParameters2 sp = (ShadowParameters2)obj;
            return GetImpObj() == sp.GetImpObj();
        }

        public sealed override int GetHashCode()
        {
            // Hashes the same pointer that Equals compares, so wrappers of one native object hash
            // alike.
            return this.UnmanagedObject.GetHashCode();
        }

        /// <summary>
        /// A null left operand is equal only to a null right operand.
        /// </summary>
        public static bool operator ==(ShadowParameters2 a, ShadowParameters2 b)
        {
            // Casting to object forces a reference comparison, which avoids calling this operator
            // recursively.
            if ((object)a == null)
                return (object)b == null;
            return a.Equals(b);
        }

        public static bool operator !=(ShadowParameters2 a, ShadowParameters2 b)
        {
            // Defined as the negation of ==, so it handles null the same way.
            return !(a == b);
        }
    }
}
