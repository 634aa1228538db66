/*
 * Binds a managed collection class to the COM object registered under the GUID below, forwarding
 * each extern call to it. Besides the shared extended-data and delete members, it looks up entries
 * by a VARIANT key and adds them by name. It also exposes a COM enumerator, so foreach works on it
 * through IEnumerable.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.Interop.Common
{
    /// <summary>
    /// DefaultMember names Item as the default member for reflection and late-bound languages. This
    /// matches Item's dispatch number 0, which COM treats as the object's default value.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("NordaRia.Interop.Common.IDalvivoObjectEvents\0\0")]
    [global::System.Reflection.DefaultMember("Item")]
    [global::System.Runtime.InteropServices.Guid("C4E55BE8-77A9-4A8A-81DE-2CC03D13FF48")]
    [global::System.Runtime.InteropServices.ComImport]
    public class DalvivoMaterialsClass : IDalvivoMaterials, DalvivoMaterials, IDalvivoObjectEvents_Event, global::System.Collections.IEnumerable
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1033)]
        public virtual extern DalvivoDictionary GetExtensionDictionary();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1141)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Erase();
        /// <summary>
        /// Index is passed as a VARIANT, so this one method accepts whatever key types the COM side
        /// supports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DalvivoMaterial Item([In][MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Dispatch number -4 marks the COM new-enum member. The custom marshaler wraps the
        /// returned IEnumVARIANT as a managed IEnumerator, and the restricted and hidden flags keep
        /// it out of type-library listings and macro callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Name travels as a BSTR, and the new entry comes back as a wrapped interface pointer
        /// typed as DalvivoMaterial.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DalvivoMaterial Add([In][MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
