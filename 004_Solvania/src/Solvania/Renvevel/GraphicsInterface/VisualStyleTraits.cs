/*
 * Declares sub-entity traits that carry one VisualStyle through the abstract AcGiVisualStyle
 * property. GetImpObj gives typed access to the native object.
 */
using System;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591
namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiVisualStyleTraits")]
    public abstract class VisualStyleTraits : SubEntityTraits
    {
        /// <summary>
        /// Hands the native pointer and the autoDelete flag to the base wrapper.
        /// </summary>
        protected internal VisualStyleTraits(System.IntPtr unmanagedPointer, System.Boolean autoDelete) :
            base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe GcGiVisualStyleTraits* GetImpObj()
        {
            return (GcGiVisualStyleTraits*)(this.UnmanagedObject.ToPointer());
        }

        public abstract VisualStyle AcGiVisualStyle
        {
            get;
            set;
        }
    }
}
