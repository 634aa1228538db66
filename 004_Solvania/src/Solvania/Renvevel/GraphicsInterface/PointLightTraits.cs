/*
 * Declares the abstract surface for point-light traits on top of StandardLightTraits: position,
 * target location, a target flag, lamp color, physical intensity and attenuation. Subclasses
 * supply every property, and the class itself only gives typed access to its native object.
 */
using System;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591
namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiPointLightTraits")]
    public abstract class PointLightTraits : StandardLightTraits
    {
        /// <summary>
        /// Reinterprets the wrapper's UnmanagedObject handle as a typed native pointer for native
        /// calls. WebLightTraits hides this with its own version typed for web lights.
        /// </summary>
        internal unsafe GcGiPointLightTraits* GetImpObj()
        {
            return (GcGiPointLightTraits*)(this.UnmanagedObject.ToPointer());
        }

        /// <summary>
        /// Hands the native pointer and the autoDelete ownership flag to the base wrapper.
        /// </summary>
        protected internal PointLightTraits(System.IntPtr unmanagedPointer, System.Boolean autoDelete) :
            base(unmanagedPointer, autoDelete)
        {
            bool throwException = false;
            try
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
            finally
            {
                if (!throwException)
                    base.Dispose(true);
            }
        }

        
        public abstract System.Boolean HasTarget
        {
            get;
            set;
        }


        public abstract Solvania.Renvevel.Geometry.Point3d TargetLocation
        {
            get;
            set;
        }


        public abstract ColorRGB LampColor
        {
            get;
            set;
        }


        public abstract System.Double PhysicalIntensity
        {
            get;
            set;
        }


        public abstract LightAttenuation Attenuation
        {
            get;
            set;
        }


        public abstract Solvania.Renvevel.Geometry.Point3d Position
        {
            get;
            set;
        }
    }
}
