/*
 * Declares abstract settings for a RapidRT render as non-entity traits. They cover filter type,
 * filter width and height as single-precision values, lighting mode, a quit condition, and integer
 * render level and render time. Implementations provide each getter and setter, and this class
 * adds only typed access to its native object.
 */
using System;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591
namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiRapidRTRenderSettingsTraits")]
    public abstract class RapidRTRenderSettingsTraits : NonEntityTraits
    {
        /// <summary>
        /// Reinterprets the wrapper's UnmanagedObject handle as a pointer to the native RapidRT
        /// settings type for native calls.
        /// </summary>
        internal unsafe GcGiRapidRTRenderSettingsTraits* GetImpObj()
        {
            return (GcGiRapidRTRenderSettingsTraits*)(this.UnmanagedObject.ToPointer());
        }

        /// <summary>
        /// Hands the native pointer and the autoDelete ownership flag to the base wrapper.
        /// </summary>
        protected internal RapidRTRenderSettingsTraits(System.IntPtr unmanagedPointer, System.Boolean autoDelete) :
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

        
        public abstract RapidRTFilterType FilterType
        {
            get;
            set;
        }


        public abstract RapidRTLightingMode LightingMode
        {
            get;
            set;
        }


        public abstract RapidRTQuitCondition QuitCondition
        {
            get;
            set;
        }


        public abstract System.Int32 RenderLevel
        {
            get;
            set;
        }


        public abstract System.Int32 RenderTime
        {
            get;
            set;
        }


        public abstract System.Single FilterHeight
        {
            get;
            set;
        }


        public abstract System.Single FilterWidth
        {
            get;
            set;
        }
    }
}
