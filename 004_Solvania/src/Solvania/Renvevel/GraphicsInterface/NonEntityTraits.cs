/*
 * Traits wrapper for drawables that are not entities; it overrides DrawableTraits so that
 * entity-specific operations either have no effect or throw. AddLight, SetupForEntity and
 * SetLayerFlags return without doing anything. The color, layer, linetype, material, plot-style,
 * shadow, visual-style and similar properties throw NotSupportedException from both accessors. The
 * highlight, selection-marker, fill, line-pattern and selection-flag members throw the library's
 * Runtime.Exception with ErrorStatus.NotImplementedYet. The silent methods and the
 * NotSupportedException properties are sealed, so subclasses such as RenderSettingsTraits inherit
 * them unchanged, while the NotImplementedYet members stay overridable.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.DatabaseServices;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiNonEntityTraits")]
    public class NonEntityTraits : DrawableTraits
    {
        /// <summary>
        /// Reinterprets the wrapped unmanaged handle as a pointer to the native non-entity traits
        /// type.
        /// </summary>
        unsafe internal GcGiNonEntityTraits* GetImpObj()
        {
            return (GcGiNonEntityTraits*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Passes the native pointer and ownership flag straight to DrawableTraits; no extra state
        /// is kept here.
        /// </summary>
        protected internal NonEntityTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        /// <summary>
        /// The override is sealed and empty, so passing any ObjectId has no effect and raises
        /// nothing.
        /// </summary>
        public sealed override void AddLight(ObjectId lightId)
        {
            // Non-entity drawable based traits doesn't support lights
            // And no way to throw Not Implemented exception
        }

        public sealed override void SetupForEntity(Entity entity)
        {
            // Non-entity drawable based traits doesn't support entity setup
            // And no way to throw Not Implemented exception
        }

       /// <summary>
       /// Getting or setting Color throws System.NotSupportedException, as does every sealed
       /// property down to Transparency. Code that handles traits of unknown kind must catch this
       /// or avoid these members.
       /// </summary>
       public sealed override short Color
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public sealed override int DrawFlags
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public sealed override FillType FillType
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public sealed override ObjectId Layer
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public sealed override ObjectId LineType
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public sealed override double LineTypeScale
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public sealed override  LineWeight LineWeight
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public sealed override  Mapper Mapper
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public sealed override  ObjectId Material
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public sealed override  PlotStyleDescriptor PlotStyleDescriptor
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }
        
        /// <summary>
        /// The U1 attributes only set one-byte bool marshaling for the accessors. They do not
        /// change the outcome, which is still NotSupportedException.
        /// </summary>
        public sealed override  bool Sectionable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { throw new NotSupportedException(); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { throw new NotSupportedException(); }
        }
        
        public sealed override bool SelectionOnlyGeometry
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { throw new NotSupportedException(); }
            [param: MarshalAs(UnmanagedType.U1)]
            set { throw new NotSupportedException(); }
        }
        
        public sealed override ShadowFlags ShadowFlags
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public sealed override  double Thickness
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public sealed override EntityColor TrueColor
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public sealed override ObjectId VisualStyle
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public sealed override Transparency Transparency 
        { 
            get { throw new NotSupportedException(); } 
            set { throw new NotSupportedException(); } 
        }

        /// <summary>
        /// Exception here is the alias for Solvania.Renvevel.Runtime.Exception, not
        /// System.Exception. A handler that catches NotSupportedException for the properties above
        /// does not catch this, and propertyType is never read.
        /// </summary>
        public override object  GetHighlightProperty(HighlightProperty propertyType)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public override  void SetHighlightProperty(HighlightProperty propertyType, object value)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public override  void SetSelectionMarker(IntPtr markerId)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// Unlike the sealed properties, Fill, LinePattern and SelectionFlags can still be
        /// overridden by a subclass to supply real values.
        /// </summary>
        public override  Fill Fill
        {
            get { throw new Exception(ErrorStatus.NotImplementedYet); }
            set { throw new Exception(ErrorStatus.NotImplementedYet); }
        }

        public override  Linetype LinePattern
        {
            get { throw new Exception(ErrorStatus.NotImplementedYet); }
            set { throw new Exception(ErrorStatus.NotImplementedYet); }
        }

        public override SelectionFlags SelectionFlags
        {
            get {throw new Exception(ErrorStatus.NotImplementedYet);}
            set {throw new Exception(ErrorStatus.NotImplementedYet);}
        }

        /// <summary>
        /// Sealed no-op: any LayerFlags value is dropped, and subclasses cannot change that.
        /// </summary>
        protected sealed override void SetLayerFlags(LayerFlags flags)
        {
            // Non-entity drawable based traits doesn't support layer flags
            // And no way to throw Not Implemented exception
        }
    }
}
