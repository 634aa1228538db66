/*
 * Declares the COM-imported class behind DalvivoUCS: new creates the COM object from the Guid's
 * CLSID, and the runtime forwards every extern call to the COM interface with no managed logic in
 * between. It shares the GetXData, SetXData, Delete, GetExtensionDictionary and Erase members, and
 * their DispIds, with the other classes in these files, and adds GetUCSMatrix.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.Interop.Common
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D4E3C6C4-7DAE-4D80-A98C-148C3CD66E32")]
    [ComSourceInterfaces("NordaRia.Interop.Common.IDalvivoObjectEvents\0\0")]
    [ComImport]
    public class DalvivoUCSClass : IDalvivoUCS, DalvivoUCS, IDalvivoObjectEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1033)]
        public extern virtual DalvivoDictionary GetExtensionDictionary();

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
        /// The matrix comes back as a single VARIANT boxed into object, so read its element type
        /// and shape at run time before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(5)]
        public extern virtual object GetUCSMatrix();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1141)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public extern virtual void Erase();
    }
}
