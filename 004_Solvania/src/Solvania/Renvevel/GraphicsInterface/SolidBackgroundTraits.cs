/*
 * Declares non-entity traits for a solid background described by one EntityColor, exposed through
 * the abstract ColorSolid property. GetImpObj reinterprets the wrapper's unmanaged handle as the
 * typed native pointer.
 */
using System;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591
namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiSolidBackgroundTraits")]
    public abstract class SolidBackgroundTraits : NonEntityTraits
    {
        internal unsafe GcGiSolidBackgroundTraits* GetImpObj()
        {
            return (GcGiSolidBackgroundTraits*)(this.UnmanagedObject.ToPointer());
        }

        /// <summary>
        /// Hands the native pointer and the autoDelete flag to the base wrapper.
        /// </summary>
        protected internal SolidBackgroundTraits(System.IntPtr unmanagedPointer, System.Boolean autoDelete) :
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


        public abstract Colors.EntityColor ColorSolid
        {
            get;
            set;
        }
    }
}
