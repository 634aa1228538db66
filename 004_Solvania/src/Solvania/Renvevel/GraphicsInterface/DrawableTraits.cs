using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    /// <summary>
    /// The traits a drawable sets its attributes on: the sub-entity traits and the members that
    /// concern the whole drawable.
    /// </summary>
    [Wrapper("AcGiDrawableTraits")]
    public abstract class DrawableTraits : SubEntityTraits
    {
        protected internal DrawableTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        internal new unsafe GcGiDrawableTraits* GetImpObj()
        {
            return (GcGiDrawableTraits*)UnmanagedObject.ToPointer();
        }

        public abstract void AddLight(ObjectId lightId);
        public abstract void SetupForEntity(Entity entity);
        public abstract object GetHighlightProperty(HighlightProperty propertyType);
        public abstract void SetHighlightProperty(HighlightProperty propertyType, object value);
        protected abstract void SetLayerFlags(LayerFlags flags);
    }
}
