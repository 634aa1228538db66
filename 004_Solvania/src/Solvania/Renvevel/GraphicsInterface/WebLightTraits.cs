/*
 * Extends PointLightTraits with abstract web-light settings: a web file path and its file type,
 * symmetry, flux, a rotation vector and a horizontal-angle flag. Subclasses implement each one.
 */
using System;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591
namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiWebLightTraits")]
    public abstract class WebLightTraits : PointLightTraits
    {
        /// <summary>
        /// Marked new because PointLightTraits already has a GetImpObj. This version casts the same
        /// handle to the web-light native type, and which version runs depends on the static type
        /// at the call site.
        /// </summary>
        internal new unsafe GcGiWebLightTraits* GetImpObj()
        {
            return (GcGiWebLightTraits*)(this.UnmanagedObject.ToPointer());
        }

        protected internal WebLightTraits(System.IntPtr unmanagedPointer, System.Boolean autoDelete) :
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


        
        public abstract System.Boolean WebHorzAng90to270
        {
            get;
            set;
        }


        public abstract WebSymmetry WebSymmetry
        {
            get;
            set;
        }


        public abstract WebFileType WebFileType
        {
            get;
            set;
        }


        public abstract System.Double WebFlux
        {
            get;
            set;
        }


        public abstract Solvania.Renvevel.Geometry.Vector3d WebRotation
        {
            get;
            set;
        }


        public abstract System.String WebFile
        {
            get;
            set;
        }
    }
}
