/*
 * Declares a COM-imported class that carries only the members shared with the other classes here:
 * the extension dictionary, XData get and set, Delete and a hidden Erase. The runtime forwards
 * each of them to the COM object named by the Guid. Event handlers attach through
 * IDalvivoObjectEvents_Event, which the ComSourceInterfaces string ties to the COM event source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.Interop.Common
{
    [Guid("A2F794C5-9ED5-49B6-A45B-1FB659497505")]
    [ComSourceInterfaces("NordaRia.Interop.Common.IDalvivoObjectEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class DalvivoViewClass : IDalvivoView, DalvivoView, IDalvivoObjectEvents_Event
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
        /// FHidden keeps Erase out of browsers, but it is still reachable here and through DispId
        /// 1141.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(1141)]
        public extern virtual void Erase();
    }
}
