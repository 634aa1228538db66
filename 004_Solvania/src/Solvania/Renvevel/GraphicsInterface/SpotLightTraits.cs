/*
 * Declares abstract spot-light traits over StandardLightTraits: lamp color, physical intensity,
 * attenuation, position, target location, and a cone given by hotspot and falloff.
 */
using System;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591
namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiSpotLightTraits")]
    public abstract class SpotLightTraits : StandardLightTraits
    {
        /// <summary>
        /// Reinterprets the wrapper's UnmanagedObject handle as a pointer to the native spot-light
        /// type for native calls.
        /// </summary>
        internal unsafe GcGiSpotLightTraits* GetImpObj()
        {
            return (GcGiSpotLightTraits*)(this.UnmanagedObject.ToPointer());
        }

        protected internal SpotLightTraits(System.IntPtr unmanagedPointer, System.Boolean autoDelete) :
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


        /// <summary>
        /// Falloff and Hotspot have no setters here. The only way this class offers to change them
        /// is SetHotspotAndFalloff, which takes both values at once and returns a Boolean.
        /// </summary>
        public abstract System.Double Falloff
        {
            get;
        }


        public abstract System.Double Hotspot
        {
            get;
        }


        public abstract System.Boolean SetHotspotAndFalloff(System.Double hotspot, System.Double falloff);


        public abstract Solvania.Renvevel.Geometry.Point3d TargetLocation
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
