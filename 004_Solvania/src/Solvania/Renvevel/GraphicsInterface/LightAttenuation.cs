/*
 * Wrapper for native light attenuation that compares by value. Two instances are equal when start
 * limit, end limit, attenuation type and the use-limits flag all match, even if they wrap
 * different native objects. GetHashCode combines the same four values.
 */
using System;

using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.DatabaseServices;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiLightAttenuation")]
    public sealed unsafe partial class LightAttenuation : RXObject
    {
        /// <summary>
        /// Internal constructor
        /// </summary>
        protected internal LightAttenuation(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        /// <summary>
        /// 创建 LightAttenuation 实例。
        /// </summary>
        internal static LightAttenuation Create(IntPtr unmanagedPointer, bool bAutoDelete)
        {
            // Factory used in place of the protected constructor; every call makes a new wrapper,
            // even for a pointer that is already wrapped.
            return (new LightAttenuation(unmanagedPointer, bAutoDelete));
        }

        internal GcGiLightAttenuation* GetImpObj()
        {
            return (GcGiLightAttenuation*)this.UnmanagedObject.ToPointer();
        }

        public sealed override bool Equals(Object obj)
        {
            LightAttenuation lightA = obj as LightAttenuation;
            if (lightA == null)
                return false;

            // Limits are compared with exact double equality, so values that differ in the last
            // bit count as unequal.
            if ((this.StartLimit == lightA.StartLimit) &&
                 (this.EndLimit == lightA.EndLimit) &&
                 (this.AttenuationType == lightA.AttenuationType) &&
                 (this.UseLimits == lightA.UseLimits))
                return true;

            return false;
        }

        /// <summary>
        /// Hashes the same values that Equals compares, so equal objects give equal hashes.
        /// </summary>
        public sealed override int GetHashCode()
        {
            // The multipliers keep swapped values from cancelling. With the type and flag fixed, a
            // start hash of 1 and an end hash of 2 give 1^62 = 63, while swapping them gives 2^31
            // = 29; plain XOR would give 3 both times.
            return this.StartLimit.GetHashCode() ^ (this.EndLimit.GetHashCode() * 31) ^
                (this.AttenuationType.GetHashCode() * 17) ^ this.UseLimits.GetHashCode();
        }
    }
}
