/*
 * Declares a COM-imported class with no managed bodies: the runtime forwards each extern
 * InternalCall method to the matching member of the COM object created from the class's Guid,
 * converting arguments as their MarshalAs attributes say. Methods such as ArrayPolar, Move, Rotate
 * and IntersectWith take points and matrices as VARIANTs. They return VARIANT or IDispatch results
 * typed as object, so callers must cast or unpack them. Late-bound IDispatch callers reach each
 * member by its DispId, and events arrive through IDalvivoObjectEvents_Event rather than through
 * these methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.Interop.Common
{
    /// <summary>
    /// The Guid is the CLSID that new DalvivoTraceClass() hands to COM to create the object.
    /// ComSourceInterfaces names the event interface in a NUL-separated list that ends with a
    /// double NUL, which lets the runtime connect handlers added through
    /// IDalvivoObjectEvents_Event.
    /// </summary>
    [Guid("D7B6AF1E-5F8B-453C-A26E-828A2BD820CC")]
    [ComSourceInterfaces("NordaRia.Interop.Common.IDalvivoObjectEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class DalvivoTraceClass : IDalvivoTrace, DalvivoTrace, IDalvivoObjectEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1033)]
        public extern virtual DalvivoDictionary GetExtensionDictionary();

        /// <summary>
        /// AppName crosses as a BSTR. Both outputs come back as VARIANTs boxed into object, so
        /// their runtime types depend on what the COM side puts in them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        public extern virtual void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        public extern virtual void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        public extern virtual void Delete();

        /// <summary>
        /// CenterPoint is passed as a VARIANT, so the interop marshaler converts whatever managed
        /// value is given before the call. The result is a VARIANT unboxed to object in the same
        /// way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1285)]
        public extern virtual object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In][MarshalAs(UnmanagedType.Struct)] object CenterPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1286)]
        public extern virtual object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1287)]
        public extern virtual void Highlight([In] bool HighlightFlag);

        /// <summary>
        /// Copy, Mirror and Mirror3D return IDispatch pointers that arrive as a runtime callable
        /// wrapper typed object, so cast the result to the expected interface for early-bound use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1288)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public extern virtual object Copy();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1289)]
        public extern virtual void Move([In][MarshalAs(UnmanagedType.Struct)] object FromPoint, [In][MarshalAs(UnmanagedType.Struct)] object ToPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1290)]
        public extern virtual void Rotate([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1291)]
        public extern virtual void Rotate3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1292)]
        public extern virtual object Mirror([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1293)]
        public extern virtual object Mirror3D([In][MarshalAs(UnmanagedType.Struct)] object Point1, [In][MarshalAs(UnmanagedType.Struct)] object Point2, [In][MarshalAs(UnmanagedType.Struct)] object point3);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1294)]
        public extern virtual void ScaleEntity([In][MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1295)]
        public extern virtual void TransformBy([In][MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1296)]
        public extern virtual void Update();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1297)]
        public extern virtual void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);

        /// <summary>
        /// IntersectObject is marshaled as IDispatch, so the argument must be an object that can
        /// expose IDispatch to COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1298)]
        public extern virtual object IntersectWith([In][MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] GcExtendOption option);

        /// <summary>
        /// FHidden keeps Erase out of type-library browsers, but it stays callable both here and by
        /// DispId 1141.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1141)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public extern virtual void Erase();
    }
}
