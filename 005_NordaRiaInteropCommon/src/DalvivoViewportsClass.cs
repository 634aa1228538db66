/*
 * Declares a COM-imported collection class whose calls the runtime forwards to the COM object
 * named by its Guid. Add and DeleteConfiguration take a name as a BSTR, Item returns a
 * DalvivoViewport for a VARIANT index, and GetEnumerator adapts the COM enumerator so foreach
 * works through IEnumerable. Item is the default member through both DefaultMember("Item") and
 * DispId 0, so late-bound callers can index the collection directly.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.Interop.Common
{
    [Guid("FD6D9F4B-1812-4B43-8836-1BCEC2E28F65")]
    [ComSourceInterfaces("NordaRia.Interop.Common.IDalvivoObjectEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    [ComImport]
    public class DalvivoViewportsClass : IDalvivoViewports, DalvivoViewports, IDalvivoObjectEvents_Event, IEnumerable
    {
        /// <summary>
        /// Add returns a DalvivoViewport interface pointer. Name is sent as a BSTR, so a null
        /// string arrives on the COM side as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        public extern virtual DalvivoViewport Add([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public extern virtual void DeleteConfiguration([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1033)]
        public extern virtual DalvivoDictionary GetExtensionDictionary();

        /// <summary>
        /// Index is a VARIANT, so any value the marshaler can convert is accepted here, and the COM
        /// side decides how to resolve it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        public extern virtual DalvivoViewport Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// DispId -4 marks the standard new-enumerator member. The custom marshaler turns the
        /// IEnumVARIANT it returns into an IEnumerator, and FRestricted with FHidden keep the
        /// member out of late-bound listings.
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
        [DispId(1026)]
        public extern virtual void GetXData([In][MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1027)]
        public extern virtual void SetXData([In][MarshalAs(UnmanagedType.Struct)] object XDataType, [In][MarshalAs(UnmanagedType.Struct)] object XDataValue);

        /// <summary>
        /// Erase is hidden from browsers by FHidden but still callable, and late-bound callers
        /// reach it through DispId 1141.
        /// </summary>
        [DispId(1141)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Erase();
    }
}
