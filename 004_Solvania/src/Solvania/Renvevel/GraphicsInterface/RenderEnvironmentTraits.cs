/*
 * Declares abstract render-environment properties as non-entity traits. They cover an enable flag,
 * a background flag, fog color, an environment map texture, and near and far values given both as
 * distances and as percentages. Concrete subclasses store and return each value, and GetImpObj
 * adds typed native access.
 */
using System;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591
namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiRenderEnvironmentTraits")]
    public abstract class RenderEnvironmentTraits : NonEntityTraits
    {
        /// <summary>
        /// Reinterprets the wrapper's UnmanagedObject handle as a pointer to the native
        /// render-environment type.
        /// </summary>
        internal unsafe GcGiRenderEnvironmentTraits* GetImpObj()
        {
            return (GcGiRenderEnvironmentTraits*)(this.UnmanagedObject.ToPointer());
        }

        protected internal RenderEnvironmentTraits(System.IntPtr unmanagedPointer, System.Boolean autoDelete) :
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

        
        public abstract System.Boolean Enable
        {
            get;
            set;
        }


        public abstract System.Boolean IsBackground
        {
            get;
            set;
        }


        public abstract Colors.EntityColor FogColor
        {
            get;
            set;
        }


        public abstract MaterialTexture EnvironmentMap
        {
            get;
            set;
        }


        /// <summary>
        /// The near and far distance and percentage values are four independent abstract
        /// properties. Nothing here relates a distance to its percentage or orders near before far.
        /// </summary>
        public abstract System.Double FarDistance
        {
            get;
            set;
        }


        public abstract System.Double FarPercentage
        {
            get;
            set;
        }


        public abstract System.Double NearDistance
        {
            get;
            set;
        }


        public abstract System.Double NearPercentage
        {
            get;
            set;
        }
    }
}
