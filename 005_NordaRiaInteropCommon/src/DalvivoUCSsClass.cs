/*
 * Declares a COM-imported collection class whose calls the runtime forwards to the COM object
 * named by its Guid, with no managed state. Add takes three VARIANT points and a BSTR name and
 * returns a DalvivoUCS, Item looks an entry up, and GetEnumerator makes foreach work over the
 * collection. DefaultMember("Item") together with DispId 0 makes Item the default member, so
 * late-bound callers can index the collection directly.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.Interop.Common
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("NordaRia.Interop.Common.IDalvivoObjectEvents\0\0")]
    [Guid("1146DF77-46C8-4F31-AB6A-8815AEE71EB7")]
    [ComImport]
    [DefaultMember("Item")]
    public class DalvivoUCSsClass : IDalvivoUCSs, DalvivoUCSs, IDalvivoObjectEvents_Event, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        public extern virtual DalvivoUCS Add([In][MarshalAs(UnmanagedType.Struct)] object Origin, [In][MarshalAs(UnmanagedType.Struct)] object XAxisPoint, [In][MarshalAs(UnmanagedType.Struct)] object YAxisPoint, [In][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1141)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public extern virtual void Erase();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1033)]
        public extern virtual DalvivoDictionary GetExtensionDictionary();

        /// <summary>
        /// Index is passed as a VARIANT, so this one method accepts any managed value the marshaler
        /// can convert, and the COM side decides how to interpret it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        public extern virtual DalvivoUCS Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the returned
        /// IEnumVARIANT in an IEnumerator, which is why the class can implement IEnumerable and be
        /// used in foreach. FRestricted and FHidden keep this member out of scripting and browser
        /// listings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        public extern virtual IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1028)]
        public extern virtual void Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        public extern virtual void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1026)]
        public extern virtual void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
    }
}
