/*
 * Declares a COM-imported class whose extern methods the runtime forwards to the COM object
 * created from its Guid. Besides the shared XData, dictionary, Delete and Erase members, it
 * exposes paired getters and setters for grid and snap spacing, a Split that takes a
 * GcViewportSplitType, and SetView, which takes a DalvivoView. These members move plain doubles,
 * an enum and an interface pointer, so none of them needs VARIANT unpacking.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.Interop.Common
{
    [Guid("415EAAB8-7D05-4935-A6DF-25DA98FC8FB2")]
    [ComSourceInterfaces("NordaRia.Interop.Common.IDalvivoObjectEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class DalvivoViewportClass : IDalvivoViewport, DalvivoViewport, IDalvivoObjectEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        public extern virtual void Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1033)]
        public extern virtual DalvivoDictionary GetExtensionDictionary();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        public extern virtual void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(1141)]
        public extern virtual void Erase();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public extern virtual void Split([In] GcViewportSplitType NumWins);

        /// <summary>
        /// Both spacings come back through out doubles in one call, and SetGridSpacing takes them
        /// in the same X then Y order. The snap pair below follows the same pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public extern virtual void GetGridSpacing(out double XSpacing, out double YSpacing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public extern virtual void SetGridSpacing([In] double XSpacing, [In] double YSpacing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public extern virtual void GetSnapSpacing(out double XSpacing, out double YSpacing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public extern virtual void SetSnapSpacing([In] double XSpacing, [In] double YSpacing);

        /// <summary>
        /// View crosses as an interface pointer rather than a VARIANT, so it needs a DalvivoView
        /// reference such as a DalvivoViewClass instance. A null argument is passed as a null
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public extern virtual void SetView([In][MarshalAs(UnmanagedType.Interface)] DalvivoView View);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        public extern virtual void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);
    }
}
