/*
 * Declares abstract per-viewport drawing traits over DrawableTraits. They cover ambient light
 * color, brightness, contrast, a default lighting switch and type, and tone operator parameters.
 * They also hold references to the background, render environment and render settings.
 */
using System;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591
namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiViewportTraits")]
    public abstract class ViewportTraits : DrawableTraits
    {
        protected internal ViewportTraits(System.IntPtr unmanagedPointer, System.Boolean autoDelete) :
            base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Reinterprets the wrapper's UnmanagedObject handle as a pointer to the native viewport
        /// traits type.
        /// </summary>
        internal unsafe GcGiViewportTraits* GetImpObj()
        {
            return (GcGiViewportTraits*)(this.UnmanagedObject.ToPointer());
        }

        public abstract Colors.Color AmbientLightColor
        {
            get;
            set;
        }

        /// <summary>
        /// Background, RenderEnvironment and RenderSettings are ObjectId values, so these traits
        /// hold only the identifiers of those database objects and not the objects themselves.
        /// </summary>
        public abstract DatabaseServices.ObjectId Background
        {
            get;
            set;
        }

        public abstract System.Double Brightness
        {
            get;
            set;
        }

        public abstract System.Double Contrast
        {
            get;
            set;
        }

        public abstract System.Boolean DefaultLightingOn
        {
            get;
            set;
        }

        public abstract DefaultLightingType DefaultLightingType
        {
            get;
            set;
        }

        public abstract DatabaseServices.ObjectId RenderEnvironment
        {
            get;
            set;
        }

        public abstract DatabaseServices.ObjectId RenderSettings
        {
            get;
            set;
        }

        public abstract ToneOperatorParameters ToneOperatorParameters
        {
            get;
            set;
        }
    }
}
