/*
 * Wraps a COM settings object for managed callers. Each method is an extern call that the runtime
 * forwards by DispId to the COM class named by the Guid. GetSectionTypeSettings returns a per-type
 * settings interface picked by the GcSectionType value. The other members reuse the section
 * manager's DispIds.
 */
namespace NordaRia.Interop.Common
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
	
    /// <summary>
    /// The SectionSettings object contains all the settings for a 
    /// Section object that are not unique to that object.
    /// </summary>
    [ComImport, ComSourceInterfaces("NordaRia.Interop.Common.IDalvivoObjectEvents\0\0"), Guid("5246A240-92AB-460B-820D-365247D9B47F"), ClassInterface(ClassInterfaceType.None)]
    public class DalvivoSectionSettingsClass : IDalvivoSectionSettings, DalvivoSectionSettings, IDalvivoObjectEvents_Event
    {
        // Methods
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDalvivoSectionTypeSettings GetSectionTypeSettings([In] GcSectionType secType);
        /// <summary>
        /// Both outputs arrive as VARIANTs boxed into object, so callers must cast them, as with
        /// the manager's GetXData.
        /// </summary>
        [DispId(0x402), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Type and value each cross as a VARIANT, so arrays or scalars both pass as object; the
        /// COM object decides which shapes it accepts.
        /// </summary>
        [DispId(0x403), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(0x404), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        /// <summary>
        /// The result is marshalled as a COM interface pointer typed as DalvivoDictionary.
        /// </summary>
        [DispId(0x409), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DalvivoDictionary GetExtensionDictionary();
        /// <summary>
        /// FHidden keeps Erase out of type-library browsers, yet it stays callable through DispId
        /// 0x475.
        /// </summary>
        [DispId(0x475), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Erase();
    }
}
