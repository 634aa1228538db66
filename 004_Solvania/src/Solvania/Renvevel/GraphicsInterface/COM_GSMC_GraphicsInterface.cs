/*
 * Managed wrappers over native graphics-interface objects. Many of the classes reach their native
 * object through the base wrapper's UnmanagedObject handle, which GetImpObj reinterprets as a
 * typed pointer, and DeleteUnmanagedObject overrides, where present, release that native memory.
 * FaceData, EdgeData and VertexData differ: they are plain managed holders whose setters and
 * getters store and return array references, with no native object behind them. The two jig draw
 * classes keep their own copy of the native pointer they were built with and refuse a null one.
 * LinetypeCollection exposes a native array through IList with a cursor-style enumerator, while
 * PolylineCollection is a growable managed list of Polyline wrappers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Linq;

using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.EditorInput;
using Runtime = Solvania.Renvevel.Runtime;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.GraphicsInterface {
    [Wrapper("AcGiGradientFill")]
    public class GradientFill : Fill {
        public GradientFill(double gradientAngle, double gradientShift,
            [MarshalAs(UnmanagedType.U1)] bool bAdjustAspect, Color[] colors,
            GradientType gradientType) {
            bool bInitialized = false;
            try {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            finally {
                if (bInitialized == false)
                    Dispose(true);
            }
        }
        public bool IsAdjustAspect {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        public Color[] GradientColors {
            get => throw new Exception(ErrorStatus.NotImplementedYet);
            set => throw new Exception(ErrorStatus.NotImplementedYet);
        }
        public GradientType Type {
            get => throw new Exception(ErrorStatus.NotImplementedYet);
            set => throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public double GradientAngle {
            get => throw new Exception(ErrorStatus.NotImplementedYet);
            set => throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public double GradientShift { 
            get => throw new Exception(ErrorStatus.NotImplementedYet);
            set => throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }

    /// <summary>
    /// Colour set for a ground-plane background; subclasses supply the six EntityColor properties,
    /// and this class only adds typed access to the native object.
    /// </summary>
    [Wrapper("AcGiGroundPlaneBackgroundTraits")]
    public abstract class GroundPlaneBackgroundTraits : NonEntityTraits {
        public abstract Solvania.Renvevel.Colors.EntityColor ColorGroundPlaneFar {
            get;
            set;
        }
        public abstract Solvania.Renvevel.Colors.EntityColor 
            ColorGroundPlaneNear {
            get;
            set;
        }

        public abstract Solvania.Renvevel.Colors.EntityColor ColorSkyHorizon {
            get;
            set;
        }


        public abstract Solvania.Renvevel.Colors.EntityColor ColorSkyZenith {
            get;
            set;
        }

        public abstract Solvania.Renvevel.Colors.EntityColor 
            ColorUndergroundAzimuth { 
            get;
            set;
        }

        public abstract Solvania.Renvevel.Colors.EntityColor ColorUndergroundHorizon
        {    
            get;
            set;
        }

        /// <summary>
        /// Reinterprets the base handle as the native traits pointer with no check here, so a zero
        /// handle gives a null pointer.
        /// </summary>
        internal unsafe GcGiGroundPlaneBackgroundTraits* GetImpObj() => 
            (GcGiGroundPlaneBackgroundTraits*)UnmanagedObject.ToPointer();

        /// <summary>
        /// The pointer and autoDelete flag go straight to NonEntityTraits; nothing is validated at
        /// this level.
        /// </summary>
        protected internal GroundPlaneBackgroundTraits(nint unmanagedPointer,
            [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(
                unmanagedPointer, autoDelete) {
        }
    }

    [Wrapper("AcGiHatchPatternDefinition")]
    public sealed class HatchPatternDefinition : DisposableWrapper {
        public HatchPatternDefinition(double angle, double baseX, double baseY, double offsetX, 
            double offsetY, DoubleCollection dashList) {
            bool bInitialized = false;
            try {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            finally {
                if (bInitialized == false)
                    Dispose(true);
            }
        }
        public DoubleCollection DashList => 
            throw new Exception(ErrorStatus.NotImplementedYet);

        public double Angle => throw new Exception(ErrorStatus.NotImplementedYet);

        public double BaseX => throw new Exception(ErrorStatus.NotImplementedYet);

        public double BaseY => throw new Exception(ErrorStatus.NotImplementedYet);

        public double OffsetX => throw new Exception(ErrorStatus.NotImplementedYet);

        public double OffsetY => throw new Exception(ErrorStatus.NotImplementedYet);

        protected override void DeleteUnmanagedObject() {
            throw new Solvania.Renvevel.Runtime.Exception(
                       Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
    }

    [Wrapper("AcGiHatchPattern")]
    public class HatchPattern : Fill {
        public HatchPattern(HatchPatternDefinition[] patLines) {
            bool bInitialized = false;
            try {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            finally {
                if (bInitialized == false)
                    Dispose(true);
            }
        }
        public HatchPatternDefinition[] PatternLines => 
            throw new Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Image-based-lighting background settings; every property is abstract and left to a subclass.
    /// </summary>
    [Wrapper("AcGiIBLBackgroundTraits")]
    public abstract class IBLBackgroundTraits : NonEntityTraits {
        public abstract bool DisplayImage {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        public abstract bool Enable {
            [return: MarshalAs(UnmanagedType.U1)]            
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        /// <summary>
        /// Refers to a second background by database ObjectId rather than holding the object
        /// itself.
        /// </summary>
        public abstract ObjectId SecondaryBackground {
            get;
            set;
        }

        public abstract double Rotation {
            get;
            set;
        }

        public abstract string IBLImageName {
            get;
            set;
        }
        internal unsafe GcGiIBLBackgroundTraits* GetImpObj() {
            return (GcGiIBLBackgroundTraits*)UnmanagedObject.ToPointer();
        }
        protected internal IBLBackgroundTraits(nint unmanagedPointer,
            [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) {
            bool bInitialized = false;
            try {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            finally {
                if (bInitialized == false)
                    Dispose(true);
            }
        }
    }

    

    /// <summary>
    /// Placement settings for an image background: fit, aspect, tiling, and separate X and Y
    /// offsets and scales, all supplied by subclasses.
    /// </summary>
    [Wrapper("AcGiImageBackgroundTraits")]
    public abstract class ImageBackgroundTraits : NonEntityTraits {
        public abstract bool FitToScreen {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        public abstract String ImageFilename {
            get;
            set;
        }

        public abstract bool MaintainAspectRatio {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        public abstract bool UseTiling {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }

        public abstract double XOffset {
            get;
            set;
        }

        public abstract double XScale {
            get;
            set;
        }

        public abstract double YOffset {
            get;
            set;
        }

        public abstract double YScale {
            get;
            set;
        }

        protected internal ImageBackgroundTraits(nint unmanagedPointer,
            [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer,
                autoDelete) {
        }

        /// <summary>
        /// Same unchecked cast as the other traits classes, typed to the image background native
        /// object.
        /// </summary>
        internal unsafe GcGiImageBackgroundTraits* GetImpObj() {
            return (GcGiImageBackgroundTraits*)UnmanagedObject.ToPointer();
        }
    }

    [Wrapper("AcGiImageBGRA32")]
    public class ImageBGRA32 : DisposableWrapper {
        protected internal ImageBGRA32(nint unmanagedPointer,
            [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer,
                autoDelete) {
        }
        internal unsafe GcGiImageBGRA32* GetImpObj() {
            return (GcGiImageBGRA32*)UnmanagedObject.ToPointer();
        }
        /// <summary>
        /// Override of the base release hook: hands the typed native pointer and a fixed size
        /// argument to Module1.delete.
        /// </summary>
        protected override unsafe void DeleteUnmanagedObject() =>
             Module1.delete(GetImpObj(), 16UL);
    }

    
    [Wrapper("AcGiImageTexture")]
    public class ImageTexture : MaterialTexture {
        /// <summary>
        /// Typed view of the native texture object behind the MaterialTexture base.
        /// </summary>
        internal unsafe GcGiImageTexture* GetImpObj() {
            return (GcGiImageTexture*)UnmanagedObject.ToPointer();
        }
        protected internal ImageTexture(nint unmanagedPointer,
            [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer,
                autoDelete) {
        }
    }

    
    [Wrapper("AcGiImageFileTexture")]
    public sealed class ImageFileTexture : ImageTexture {
        /// <summary>
        /// Has the same name and parameters as ImageTexture.GetImpObj, so it hides it: code holding
        /// an ImageTexture reference gets the ImageTexture pointer type instead of this one.
        /// </summary>
        internal unsafe GcGiImageFileTexture* GetImpObj() {
            return (GcGiImageFileTexture*)UnmanagedObject.ToPointer();
        }
        protected internal ImageFileTexture(nint unmanagedPointer,
             [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer,
                autoDelete) {
        }
    }

    public sealed partial class JigImpViewportDraw : ViewportDraw {
        /// <summary>
        /// Second copy of the pointer given to the constructor, read by GetThisImpObj; it is
        /// assigned only after the null check passes.
        /// </summary>
        nint m_thisImp;

        unsafe GcGiViewportDraw* GetThisImpObj() => 
            (GcGiViewportDraw*)((IntPtr)m_thisImp).ToPointer();
        public unsafe JigImpViewportDraw(IntPtr unmanagedPointer,
            [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer,
                autoDelete) {
            bool bInitialized = false;
            try {
                // A zero pointer is refused with NullReferenceException even though the base
                // constructor has already received it.
                if (unmanagedPointer.ToPointer() == null)
                    throw new NullReferenceException();
                m_thisImp = unmanagedPointer;
                // Setting the flag as the last step means any throw before here leaves it false,
                // so the finally block calls Dispose(true) on the half-built wrapper while the
                // exception still reaches the caller.
                bInitialized = true;
            } finally {
                if (!bInitialized)
                    Dispose(true);
            }
        }
    }

    public sealed partial class JigImpWorldDraw : WorldDraw {
        /// <summary>
        /// Holds the same pointer passed to the base constructor, for GetThisImpObj to cast to the
        /// world draw type.
        /// </summary>
        nint m_thisImp;

        unsafe GcGiWorldDraw* GetThisImpObj() => 
            (GcGiWorldDraw*)((IntPtr)m_thisImp).ToPointer();
        public unsafe JigImpWorldDraw(IntPtr unmanagedPointer,
            [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer,
                autoDelete) {
            bool bInitialized = false;
            try {
                // Same guard as the viewport jig: null is rejected, and the finally block disposes
                // because bInitialized stays false.
                if (unmanagedPointer.ToPointer() == null)
                    throw new NullReferenceException();
                m_thisImp = unmanagedPointer;
                bInitialized = true;
            } finally {
                if (!bInitialized)
                    Dispose(true);
            }
        }
    }

    /// <summary>
    /// Per-face attribute arrays for a shell or mesh. Nothing here checks that the arrays are
    /// non-null or agree in length with each other, and each getter returns whatever its setter
    /// last stored, or null if it was never set.
    /// </summary>
    [Wrapper("AcGiFaceData")]
    public sealed class FaceData {
        /// <summary>
        /// Short color values, kept apart from the EntityColor values in m_entityColors; GetColors
        /// and SetColors use this array, GetTrueColors and SetTrueColors the other.
        /// </summary>
        internal short[] m_colors;
        internal Solvania.Renvevel.Colors.EntityColor[] m_entityColors;
        internal Solvania.Renvevel.DatabaseServices.ObjectId[] m_layers;
        internal Solvania.Renvevel.GraphicsInterface.Mapper[] m_mappers;
        internal Solvania.Renvevel.DatabaseServices.ObjectId[] m_materials;
        internal Solvania.Renvevel.Geometry.Vector3d[] m_normals;
        /// <summary>
        /// Selection markers are stored as pointer-sized values, one slot per face.
        /// </summary>
        internal IntPtr[] m_selectionMarkers;
        /// <summary>
        /// Per-face visibility flags as raw bytes.
        /// </summary>
        internal byte[] m_visibility;
        internal Solvania.Renvevel.Colors.Transparency[] m_transparency;

        public short[] GetColors() {
            return m_colors;
        }

        public Solvania.Renvevel.DatabaseServices.ObjectId[] GetLayers() {
            return m_layers;
        }

        public Solvania.Renvevel.GraphicsInterface.Mapper[] GetMappers() {
            return m_mappers;
        }

        public Solvania.Renvevel.DatabaseServices.ObjectId[] GetMaterials() {
            return m_materials;
        }

        public Solvania.Renvevel.Geometry.Vector3d[] GetNormalVectors() {
            return m_normals;
        }

        public IntPtr[] GetSelectionMarkers() {
            return m_selectionMarkers;
        }

        public Solvania.Renvevel.Colors.EntityColor[] GetTrueColors() {
            return m_entityColors;
        }

        public byte[] GetVisibility() {
            return m_visibility;
        }

        public Solvania.Renvevel.Colors.Transparency[] GetTransparency() {
            return m_transparency;
        }

        /// <summary>
        /// Stores the caller's array reference itself, so later edits to that array show through
        /// GetColors; passing null clears the value.
        /// </summary>
        public void SetColors(short[] colors) {
            m_colors = colors;
        }

        public void SetLayers(Solvania.Renvevel.DatabaseServices.ObjectId[] layers) {
            m_layers = layers;
        }

        public void SetMappers(Solvania.Renvevel.GraphicsInterface.Mapper[] mappers) {
            m_mappers = mappers;
        }

        public void SetMaterials(Solvania.Renvevel.DatabaseServices.ObjectId[] materials) {
            m_materials = materials;
        }

        public void SetNormalVectors(Solvania.Renvevel.Geometry.Vector3d[] normal) {
            m_normals = normal;
        }

        public void SetSelectionMarkers(IntPtr[] selectionMarker) {
            m_selectionMarkers = selectionMarker;
        }

        public void SetTrueColors(Solvania.Renvevel.Colors.EntityColor[] colors) {
            m_entityColors = colors;
        }

        public void SetVisibility(byte[] visibility) {
            m_visibility = visibility;
        }

        public void SetTransparency(Solvania.Renvevel.Colors.Transparency[] transparency) {
            m_transparency = transparency;
        }
    }

    /// <summary>
    /// Per-edge counterpart of FaceData with the same store-the-reference setters; it adds
    /// linetypes but has no mappers, materials, normals or transparency, and unlike FaceData it is
    /// not sealed.
    /// </summary>
    [Wrapper("AcGiEdgeData")]
    public class EdgeData {
        public EdgeData() {
        }
        internal short[] m_colors;
        internal Solvania.Renvevel.Colors.EntityColor[] m_entityColors;
        internal Solvania.Renvevel.DatabaseServices.ObjectId[] m_layers;
        /// <summary>
        /// Linetypes per edge as database ObjectIds, reached through GetLineTypes and SetLineTypes.
        /// </summary>
        internal Solvania.Renvevel.DatabaseServices.ObjectId[] m_linetypes;
        internal IntPtr[] m_selectionMarkers;
        internal byte[] m_visibility;

        public short[] GetColors() {
            return m_colors;
        }

        public Solvania.Renvevel.DatabaseServices.ObjectId[] GetLayers() {
            return m_layers;
        }

        public Solvania.Renvevel.DatabaseServices.ObjectId[] GetLineTypes() {
            return m_linetypes;
        }

        public IntPtr[] GetSelectionMarkers() {
            return m_selectionMarkers;
        }

        public Solvania.Renvevel.Colors.EntityColor[] GetTrueColors() {
            return m_entityColors;
        }

        public byte[] GetVisibility() {
            return m_visibility;
        }

        /// <summary>
        /// The reference is kept as passed: no copy, length check or null check.
        /// </summary>
        public void SetColors(short[] colors) {
            m_colors = colors;
        }

        public void SetLayers(Solvania.Renvevel.DatabaseServices.ObjectId[] layers) {
            m_layers = layers;
        }

        public void SetLineTypes(Solvania.Renvevel.DatabaseServices.ObjectId[] lineTypes) {
            m_linetypes = lineTypes;
        }

        public void SetSelectionMarkers(IntPtr[] selectionMarkers) {
            m_selectionMarkers = selectionMarkers;
        }

        public void SetTrueColors(Solvania.Renvevel.Colors.EntityColor[] colors) {
            m_entityColors = colors;
        }

        public void SetVisibility(byte[] visibility) {
            m_visibility = visibility;
        }
    }

    /// <summary>
    /// Per-vertex data. Mapping coordinates are kept in two separate slots chosen by MapChannel,
    /// beside normals, true colors and an orientation flag.
    /// </summary>
    [Wrapper("AcGiVertexData")]
    public sealed class VertexData {
        /// <summary>
        /// Slot used when the channel is MapChannel.AllChannels.
        /// </summary>
        internal Solvania.Renvevel.Geometry.Point3d[] m_AllCoords;
        internal Solvania.Renvevel.Colors.EntityColor[] m_entityColors;
        /// <summary>
        /// Slot used when the channel is MapChannel.MapChannels.
        /// </summary>
        internal Solvania.Renvevel.Geometry.Point3d[] m_MapCoords;
        internal Solvania.Renvevel.Geometry.Vector3d[] m_normals;
        /// <summary>
        /// Holds the enum's default value until OrientationFlag is set.
        /// </summary>
        internal OrientationType m_orientationFlag;

        /// <summary>
        /// Picks the array by channel: AllChannels returns m_AllCoords, MapChannels returns
        /// m_MapCoords, and any other MapChannel value returns null rather than throwing.
        /// </summary>
        public Solvania.Renvevel.Geometry.Point3d[] get_MappingCoords(MapChannel mapChannel) {
            if (MapChannel.AllChannels == mapChannel)
                return m_AllCoords;
            if (MapChannel.MapChannels == mapChannel)
                return m_MapCoords;

            return null;
        }

        public Solvania.Renvevel.Geometry.Vector3d[] GetNormalVectors() {
            return m_normals;
        }

        public Solvania.Renvevel.Colors.EntityColor[] GetTrueColors() {
            return m_entityColors;
        }

        public void set_MappingCoords(MapChannel mapChannel, 
            Solvania.Renvevel.Geometry.Point3d[] coords) {
            // A channel other than the two handled ones is ignored silently, leaving both arrays
            // unchanged.
            if (MapChannel.AllChannels == mapChannel)
                m_AllCoords = coords;
            else if (MapChannel.MapChannels == mapChannel)
                m_MapCoords = coords;
        }

        public void SetNormalVectors(Solvania.Renvevel.Geometry.Vector3d[] normal) {
            m_normals = normal;
        }

        public void SetTrueColors(Solvania.Renvevel.Colors.EntityColor[] colors) {
            m_entityColors = colors;
        }
        public OrientationType OrientationFlag {
            get => m_orientationFlag;
            set => m_orientationFlag = value;
        }
    }

    [Wrapper("AcGiClipBoundary")]
    public sealed partial class ClipBoundary : DisposableWrapper {
        internal ClipBoundary(nint unmanagedPointer,
            [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer,
                autoDelete) {
        }
        /// <summary>
        /// Unchecked cast of the base handle to the native clip boundary type.
        /// </summary>
        internal unsafe GcGiClipBoundary* GetImpObj() {
            return (GcGiClipBoundary*)UnmanagedObject.ToPointer();
        }
        public unsafe Vector3d NormalVector {
             get {
                // Builds the vector by reading the wrapper's native pointer as a GcGeVector3d
                // pointer, so the value comes from the memory at that address; each get constructs
                // a new Vector3d.
                Vector3d normal = new Vector3d((GcGeVector3d*)GetImpObj());
                return normal;
            } 
        }
    }

    
    [Wrapper("AcGiTextStyle")]
    public sealed class TextStyle : RXObject {
        protected internal TextStyle(nint unmanagedPointer,
             [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer,
                autoDelete) {
        }
        internal unsafe GcGiTextStyle* GetImpObj() {
            return (GcGiTextStyle*)UnmanagedObject.ToPointer();
        }
        /// <summary>
        /// Factory that turns a zero pointer into null instead of a wrapper around nothing, e.g.
        /// Create(IntPtr.Zero, true) returns null; any other pointer is wrapped with the given
        /// autoDelete flag.
        /// </summary>
        public static TextStyle Create(IntPtr unmanagedPointer,
            [MarshalAs(UnmanagedType.U1)] bool autoDelete) {
            if (unmanagedPointer == IntPtr.Zero)
                return null;

            return new TextStyle(unmanagedPointer, autoDelete);
        }
    }

    internal partial class LinetypeCollectionEnumerator : IEnumerator {
        private LinetypeCollection m_col;
        /// <summary>
        /// Cursor into the collection, where -1 means before the first element.
        /// </summary>
        private int m_i;

        protected internal LinetypeCollectionEnumerator(LinetypeCollection collection) {
            m_col = collection;
            // Starting at -1 lets the first MoveNext land on index 0.
            m_i = -1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool MoveNext() {
            // The index advances before the bounds test, so with Count 3 the calls return true at
            // 0, 1 and 2 and false at 3; later calls keep returning false while Count is
            // unchanged, because the cursor only grows.
            ++m_i;
            return m_i < m_col.Count;
        }

        public virtual void Reset() {
            // Puts the cursor back before the first element, matching the state the constructor
            // creates.
            m_i = -1;
        }
    }

    [Wrapper("AcArray<AcGiLineType>")]
    public sealed partial class LinetypeCollection : DisposableWrapper, IList {
        /// <summary>
        /// For internal use only.
        /// </summary>
        internal unsafe NativeBlock081* GetImpObj() {
            return (NativeBlock081*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Wraps an existing native array; the pointer and autoDelete flag are passed on unchecked.
        /// </summary>
        internal LinetypeCollection(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete) {
        }

        /// <summary>
        /// Each call returns a fresh enumerator positioned before the first element.
        /// </summary>
        public IEnumerator GetEnumerator() => new LinetypeCollectionEnumerator(this);

        /// <summary>
        /// Passes the native array and zero to Module1.abqc.
        /// </summary>
        public unsafe void Clear() => Module1.abqc(GetImpObj(), 0);

        /// <summary>
        /// Empties the array first, then, only for a non-null native pointer, calls Module1.abqi
        /// with zero and frees the block with Module1.delete.
        /// </summary>
        protected override unsafe void DeleteUnmanagedObject() {
            Clear();

            NativeBlock081* obj = GetImpObj();
            if (obj != null) {
                Module1.abqi(obj, 0);
                Module1.delete(obj, 24UL);
            }
        }

        /// <summary>
        /// Copies element by element through the indexer into consecutive slots from index; the
        /// target must have room for Count slots from there, otherwise Array.SetValue throws. A
        /// Count of 0 copies nothing.
        /// </summary>
        void ICollection.CopyTo(Array array, int index) {
            int i = 0;
            int count = Count;
            if (i < count) {
                do {
                    array.SetValue(this[i], index);
                    ++i;
                    ++index;
                } while (i < count);
            }
        }

        /// <summary>
        /// Each non-generic IList member casts the object to Linetype and forwards to the typed
        /// member, so a value of another type fails with InvalidCastException.
        /// </summary>
        int IList.Add(object value) => Add((Linetype)value);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(object value) => Contains((Linetype)value);

        int IList.IndexOf(object value) => IndexOf((Linetype)value);

        void IList.Insert(int index, object value) => Insert(index, (Linetype)value);

        void IList.Remove(object value) => Remove((Linetype)value);

        public void CopyTo(Linetype[] array, int index) => 
            throw new Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);

        /// <summary>
        /// Reported as growable and writable, and not synchronized.
        /// </summary>
        bool IList.IsFixedSize => false;

        bool IList.IsReadOnly => false;

        bool ICollection.IsSynchronized => false;

        /// <summary>
        /// The object indexer forwards to the typed indexer, casting on set the same way as the
        /// other IList members.
        /// </summary>
        object IList.this[int index] {
            get => this[index];
            set => this[index] = (Linetype)value;
        }
        /// <summary>
        /// Reports null as SyncRoot, so callers have no shared object here to lock on.
        /// </summary>
        object ICollection.SyncRoot => null;
    }

    [Wrapper("AcGiPolyline")]
    public partial class Polyline : DisposableWrapper {
        internal unsafe GcGiPolyline* GetImpObj() {
            return (GcGiPolyline*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Wraps an existing native polyline; ownership follows the autoDelete flag handed to the
        /// base.
        /// </summary>
        protected internal Polyline(nint unmanagedPointer,
            [MarshalAs(UnmanagedType.U1)] bool autoDelete) :
            base(unmanagedPointer, autoDelete) {
        }
    }

    /// <summary>
    /// Managed growable list of Polyline wrappers: m_count items are live at the front of m_imp,
    /// and the slots after them are spare capacity.
    /// </summary>
    [Wrapper("AcGiPolylineArray")]
    public class PolylineCollection {
        /// <summary>
        /// Number of live items; only indices below this are readable or writable through the
        /// indexer.
        /// </summary>
        internal int m_count;
        internal Polyline[] m_imp;

        /// <summary>
        /// Returns the backing array itself, including unused capacity past Count, so callers must
        /// stop at Count.
        /// </summary>
        internal Polyline[] GetInternalArray() => m_imp;

        /// <summary>
        /// The initial capacity is the given size; a negative size throws OverflowException when
        /// the array is created, and 0 is allowed because Add grows it.
        /// </summary>
        public PolylineCollection(int size) => m_imp = new Polyline[size];

        public PolylineCollection() => m_imp = new Polyline[10];

        /// <summary>
        /// Appends at index m_count and returns that index, growing first when the array is full.
        /// With 10 slots and Count 10, Grow doubles the capacity to 20 and the item lands at index
        /// 10.
        /// </summary>
        public virtual int Add(Polyline value) {
            if (m_count == m_imp.Length)
                Grow(1);

            m_imp[m_count] = value;
            var num1 = m_count;
            m_count = num1 + 1;
            return num1;
        }

        /// <summary>
        /// Only resets the count: references stay in the array but are out of indexer range, and
        /// later Adds overwrite them.
        /// </summary>
        public virtual void Clear() => m_count = 0;

        public virtual void RemoveAt(int index) {
            if (index >= 0 && index < m_count) {
                Polyline[] imp = m_imp;
                // Shifts the tail left by one over the removed slot. With Count 4, RemoveAt(1)
                // moves elements 2 and 3 down to 1 and 2, and Count becomes 3.
                Array.Copy(imp, index + 1, imp, index, m_count - index - 1);
                --m_count;
                return;
            }
            // Both negative indices and indices at or past Count end here.
            throw new ArgumentOutOfRangeException("index");
        }

        public virtual int Count => m_count;

        public Polyline this[int index] {
            get {
                if (index >= 0 && index < m_count)
                    return m_imp[index];
                throw new ArgumentOutOfRangeException("index");
            }
            // Set replaces an existing item only and cannot append; use Add for that.
            set {
                if (index >= 0 && index < m_count)
                    m_imp[index] = value;
                else
                    throw new ArgumentOutOfRangeException("index");
            }
        }

        private void Copy(
            Polyline[] source,
            int sourceIndex,
            Polyline[] destination,
            int destinationIndex,
            int length) => 
            Array.Copy(source, sourceIndex, destination, destinationIndex, length);

        private void CopyTo(Polyline[] array, int index) => 
            Array.Copy(m_imp, 0, array, index, m_count);

        /// <summary>
        /// The new length is twice the old length or hint, whichever is larger. For an empty array
        /// 0 doubled is 0, so Grow(1) gives length 1; for 10 slots it gives 20.
        /// </summary>
        private void Grow(int hint) {
            Polyline[] polylineArray1 = m_imp;
            var num1 = polylineArray1.Length << 1;
            var length = num1 > hint ? num1 : hint;
            Polyline[] polylineArray2 = new Polyline[length];
            // Only the live items are copied; stale references past Count do not carry over to the
            // new array.
            Array.Copy(polylineArray1, polylineArray2, m_count);
            m_imp = polylineArray2;
        }
    }
}
