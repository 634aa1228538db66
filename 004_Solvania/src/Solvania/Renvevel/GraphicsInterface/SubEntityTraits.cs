/*
 * Exposes the drawing traits of a native draw context as managed properties. SubEntityTraits
 * declares them abstractly, and ImpSubEntityTraits implements each one by handing the native
 * traits pointer and a fixed key string to the engine's generic read and write calls. The managed
 * object keeps no copies, so each get reflects the native state at that moment. Fill, mapper and
 * plot style cross as raw native pointers and come back as new wrappers made with autoDelete
 * false, with the zero pointer standing for null. The selection marker can only be set.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    /// <summary>
    /// The properties that geometry is drawn with; a draw context hands one out, and what is set on
    /// it goes to the native traits.
    /// </summary>
    [Wrapper("AcGiSubEntityTraits")]
    public abstract class SubEntityTraits : RXObject
    {
        /// <summary>
        /// Protected internal, so subclasses such as ImpSubEntityTraits and this assembly can wrap
        /// a pointer; autoDelete goes to the base wrapper unchanged.
        /// </summary>
        protected internal SubEntityTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        /// <summary>
        /// Reinterprets the stored pointer as the native traits type; every ImpSubEntityTraits
        /// member passes this result to the engine, so the native object must still be live when a
        /// property is used.
        /// </summary>
        internal unsafe GcGiSubEntityTraits* GetImpObj()
        {
            return (GcGiSubEntityTraits*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Neither this declaration nor ImpSubEntityTraits checks ranges; a short, int or double
        /// reaches the native traits unchanged.
        /// </summary>
        public abstract short Color { get; set; }
        public abstract int DrawFlags { get; set; }
        public abstract Fill Fill { get; set; }
        public abstract FillType FillType { get; set; }
        public abstract ObjectId Layer { get; set; }
        public abstract Linetype LinePattern { get; set; }
        public abstract ObjectId LineType { get; set; }
        public abstract double LineTypeScale { get; set; }
        public abstract LineWeight LineWeight { get; set; }
        public abstract Mapper Mapper { get; set; }
        public abstract ObjectId Material { get; set; }
        public abstract PlotStyleDescriptor PlotStyleDescriptor { get; set; }
        /// <summary>
        /// The U1 marshalling declares each bool as a one-byte value on both get and set.
        /// </summary>
        public abstract bool Sectionable { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
        public abstract SelectionFlags SelectionFlags { get; set; }
        public abstract bool SelectionOnlyGeometry { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
        public abstract ShadowFlags ShadowFlags { get; set; }
        public abstract double Thickness { get; set; }
        public abstract Transparency Transparency { get; set; }
        public abstract EntityColor TrueColor { get; set; }
        public abstract ObjectId VisualStyle { get; set; }
        /// <summary>
        /// Write-only: there is no matching getter, so the marker cannot be read back through this
        /// class.
        /// </summary>
        public abstract void SetSelectionMarker(IntPtr markerId);
    }

    /// <summary>
    /// The traits of a native draw context: each property reads and writes the native traits.
    /// </summary>
    internal sealed unsafe class ImpSubEntityTraits : SubEntityTraits
    {
        public ImpSubEntityTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        /// <summary>
        /// Each property makes one of two calls: GiTraits&lt;T&gt; reads the value stored under the
        /// key string, and SetGiTraits writes it. The type argument must match the property type,
        /// as short here. The key string, not the property name, decides which trait is read or
        /// written, so renaming a property is harmless but changing a string is not.
        /// </summary>
        public override short Color { get => Module1.GiTraits<short>(GetImpObj(), "color"); set => Module1.SetGiTraits(GetImpObj(), "color", value); }
        public override int DrawFlags { get => Module1.GiTraits<int>(GetImpObj(), "drawFlags"); set => Module1.SetGiTraits(GetImpObj(), "drawFlags", value); }
        public override FillType FillType { get => Module1.GiTraits<FillType>(GetImpObj(), "fillType"); set => Module1.SetGiTraits(GetImpObj(), "fillType", value); }
        public override ObjectId Layer { get => Module1.GiTraits<ObjectId>(GetImpObj(), "layer"); set => Module1.SetGiTraits(GetImpObj(), "layer", value); }
        public override Linetype LinePattern { get => Module1.GiTraits<Linetype>(GetImpObj(), "linePattern"); set => Module1.SetGiTraits(GetImpObj(), "linePattern", value); }
        public override ObjectId LineType { get => Module1.GiTraits<ObjectId>(GetImpObj(), "lineType"); set => Module1.SetGiTraits(GetImpObj(), "lineType", value); }
        public override double LineTypeScale { get => Module1.GiTraits<double>(GetImpObj(), "lineTypeScale"); set => Module1.SetGiTraits(GetImpObj(), "lineTypeScale", value); }
        public override LineWeight LineWeight { get => Module1.GiTraits<LineWeight>(GetImpObj(), "lineWeight"); set => Module1.SetGiTraits(GetImpObj(), "lineWeight", value); }
        public override ObjectId Material { get => Module1.GiTraits<ObjectId>(GetImpObj(), "material"); set => Module1.SetGiTraits(GetImpObj(), "material", value); }
        public override bool Sectionable { get => Module1.GiTraits<bool>(GetImpObj(), "sectionable"); set => Module1.SetGiTraits(GetImpObj(), "sectionable", value); }
        public override SelectionFlags SelectionFlags { get => Module1.GiTraits<SelectionFlags>(GetImpObj(), "selectionFlags"); set => Module1.SetGiTraits(GetImpObj(), "selectionFlags", value); }
        /// <summary>
        /// The key here is selectionGeom, which differs from the property name; the string decides
        /// the trait.
        /// </summary>
        public override bool SelectionOnlyGeometry { get => Module1.GiTraits<bool>(GetImpObj(), "selectionGeom"); set => Module1.SetGiTraits(GetImpObj(), "selectionGeom", value); }
        public override ShadowFlags ShadowFlags { get => Module1.GiTraits<ShadowFlags>(GetImpObj(), "shadowFlags"); set => Module1.SetGiTraits(GetImpObj(), "shadowFlags", value); }
        public override double Thickness { get => Module1.GiTraits<double>(GetImpObj(), "thickness"); set => Module1.SetGiTraits(GetImpObj(), "thickness", value); }
        public override Transparency Transparency { get => Module1.GiTraits<Transparency>(GetImpObj(), "transparency"); set => Module1.SetGiTraits(GetImpObj(), "transparency", value); }
        public override EntityColor TrueColor { get => Module1.GiTraits<EntityColor>(GetImpObj(), "trueColor"); set => Module1.SetGiTraits(GetImpObj(), "trueColor", value); }
        public override ObjectId VisualStyle { get => Module1.GiTraits<ObjectId>(GetImpObj(), "visualStyle"); set => Module1.SetGiTraits(GetImpObj(), "visualStyle", value); }
        /// <summary>
        /// The marker id goes to the engine as a pointer-sized value under the selectionMarker key.
        /// </summary>
        public override void SetSelectionMarker(IntPtr markerId) => Module1.SetGiTraits(GetImpObj(), "selectionMarker", markerId);

        // The native traits keep the fill, mapper and plot style as native objects.
        public override Fill Fill
        {
            // Reads the stored pointer as an IntPtr. Zero gives null; any other value gives a
            // fresh Fill made with autoDelete false. Each read builds a new wrapper, so two reads
            // of the same native fill are not equal by reference.
            get { IntPtr p = Module1.GiTraits<IntPtr>(GetImpObj(), "fill"); return p == IntPtr.Zero ? null : new Fill(p, false); }
            // Sends the wrapper's native pointer, not the wrapper. A null value is sent as the
            // zero pointer, the same value the getter maps back to null.
            set => Module1.SetGiTraits(GetImpObj(), "fill", value == null ? IntPtr.Zero : value.UnmanagedObject);
        }

        public override Mapper Mapper
        {
            // Uses the same pointer scheme as Fill under the mapper key: zero maps to null,
            // anything else to a new Mapper made with autoDelete false.
            get { IntPtr p = Module1.GiTraits<IntPtr>(GetImpObj(), "mapper"); return p == IntPtr.Zero ? null : new Mapper(p, false); }
            set => Module1.SetGiTraits(GetImpObj(), "mapper", value == null ? IntPtr.Zero : value.UnmanagedObject);
        }

        public override PlotStyleDescriptor PlotStyleDescriptor
        {
            // The plot style follows the same pointer scheme under the plotStyle key, in both
            // directions.
            get { IntPtr p = Module1.GiTraits<IntPtr>(GetImpObj(), "plotStyle"); return p == IntPtr.Zero ? null : new PlotStyleDescriptor(p, false); }
            set => Module1.SetGiTraits(GetImpObj(), "plotStyle", value == null ? IntPtr.Zero : value.UnmanagedObject);
        }
    }
}
