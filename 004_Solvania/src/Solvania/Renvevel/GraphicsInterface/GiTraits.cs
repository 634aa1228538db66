/*
 * Declares three abstract trait wrappers in a chain: light, standard light and distant light
 * traits, each adding abstract properties that concrete subclasses must supply. Each constructor
 * forwards the native pointer and ownership flag up to NonEntityTraits. Each class declares its
 * own GetImpObj, which casts the same inherited UnmanagedObject to its own native type and hides
 * the one above it.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    #region Not Implemented (26)
    [Solvania.Renvevel.Runtime.Wrapper("AcGiLightTraits")]
    public abstract class LightTraits : NonEntityTraits
    {
        /// <summary>
        /// U1 marshalling makes the bool cross the native boundary as one byte.
        /// </summary>
        public abstract bool On
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        internal unsafe GcGiLightTraits* GetImpObj() => (GcGiLightTraits*)this.UnmanagedObject.ToPointer();
        protected internal LightTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    }

    [Solvania.Renvevel.Runtime.Wrapper("AcGiStandardLightTraits")]
    public abstract class StandardLightTraits : LightTraits
    {
        public abstract double Intensity { get; set; }

        public abstract Solvania.Renvevel.Colors.Color LightColor { get; set; }

        public abstract ShadowParameters Shadow { get; set; }

        /// <summary>
        /// Hides LightTraits.GetImpObj, so which cast runs depends on the static type the call is
        /// made through.
        /// </summary>
        internal unsafe GcGiStandardLightTraits* GetImpObj() => (GcGiStandardLightTraits*)this.UnmanagedObject.ToPointer();
        protected internal StandardLightTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    }

    [Solvania.Renvevel.Runtime.Wrapper("AcGiDistantLightTraits")]
    public abstract class DistantLightTraits : StandardLightTraits
    {
        /// <summary>
        /// Marshalled as a one-byte bool, like On.
        /// </summary>
        public abstract bool IsSunlight
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        public abstract Vector3d LightDirection { get; set; }

        public abstract ColorRGB LampColor { get; set; }

        public abstract SkyParameters SkyParameters { get; set; }

        public abstract double PhysicalIntensity { get; set; }

        internal unsafe GcGiDistantLightTraits* GetImpObj() => (GcGiDistantLightTraits*)this.UnmanagedObject.ToPointer();
        protected internal DistantLightTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    }
    #endregion
}
