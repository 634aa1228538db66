/*
 * Declares non-entity traits for a sky background whose only setting is a SkyParameters object,
 * read and written through an abstract property. GetImpObj gives typed access to the native object
 * behind the wrapper.
 */
using System;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591
namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiSkyBackgroundTraits")]
    public abstract class SkyBackgroundTraits : NonEntityTraits
    {
        internal unsafe GcGiSkyBackgroundTraits* GetImpObj()
        {
            return (GcGiSkyBackgroundTraits*)(this.UnmanagedObject.ToPointer());
        }

        /// <summary>
        /// Hands the native pointer and the autoDelete flag to the base wrapper.
        /// </summary>
        protected internal SkyBackgroundTraits(System.IntPtr unmanagedPointer, System.Boolean autoDelete) :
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


        public abstract SkyParameters SkyParameters
        {
            get;
            set;
        }
    }
}
