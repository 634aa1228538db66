/*
 * Wraps a COM collection object for managed code. Every member is an extern call that the runtime
 * forwards to the COM class named by the Guid, so no method has a managed body and all behaviour
 * lives on the COM side. Calls are bound by DispId, and events arrive through the
 * IDalvivoObjectEvents_Event source interface.
 */
namespace NordaRia.Interop.Common
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Reflection;

	/// <summary>
	/// DefaultMember("Item") pairs with Item's DispId 0, so late-bound callers that index the
	/// object directly reach Item, whose VARIANT index accepts whatever the COM side allows.
	/// </summary>
	[ComImport, ComSourceInterfaces("NordaRia.Interop.Common.IDalvivoObjectEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("D1F1BB22-D947-40C8-90D8-B9DC99591EF7"), DefaultMember("Item")]
	public class DalvivoSectionManagerClass : IDalvivoSectionManager, DalvivoSectionManager, IDalvivoObjectEvents_Event, System.Collections.IEnumerable
	{
		// Methods
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern DalvivoSection Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
		/// <summary>
		/// AppName crosses as a BSTR, and both outputs come back as VARIANTs boxed into object, so
		/// callers must inspect or cast them before use.
		/// </summary>
		[DispId(0x402), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x403)]
		public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
		[DispId(0x404), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Delete();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x409)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DalvivoDictionary GetExtensionDictionary();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x475)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Erase();
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the returned COM enumerator as
		/// an IEnumerator, which is what lets foreach walk the collection. Hidden and restricted
		/// keep it out of type-library browsing.
		/// </summary>
		[DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKey" +
			"Token=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern DalvivoSection GetLiveSection();
        /// <summary>
        /// The base name goes in and the result comes back as BSTRs; how uniqueness is decided
        /// rests with the COM object.
        /// </summary>
        [DispId(0x3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetUniqueSectionName([In, MarshalAs(UnmanagedType.BStr)] string pBaseName);
    }
}
