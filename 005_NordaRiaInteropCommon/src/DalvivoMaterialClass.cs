/*
 * Binds a managed class to the COM object registered under the GUID below, and the runtime
 * forwards each extern call to that object. These extended-data, delete, extension-dictionary and
 * erase members carry the same dispatch numbers as in DalvivoMTextClass and DalvivoMaterialsClass,
 * so late-bound callers find them at identical slots.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.Interop.Common
{
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("NordaRia.Interop.Common.IDalvivoObjectEvents\0\0")]
    [global::System.Runtime.InteropServices.Guid("F55DC97F-4A3C-49E9-873C-B1F3B6F4F8D6")]
    [global::System.Runtime.InteropServices.ComImport]
    public class DalvivoMaterialClass : IDalvivoMaterial, DalvivoMaterial, IDalvivoObjectEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        public virtual extern void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        public virtual extern void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        public virtual extern void Delete();
        /// <summary>
        /// The dictionary comes back as a COM interface pointer, which the runtime wraps and types
        /// as DalvivoDictionary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1033)]
        public virtual extern DalvivoDictionary GetExtensionDictionary();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1141)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Erase();
    }
}
