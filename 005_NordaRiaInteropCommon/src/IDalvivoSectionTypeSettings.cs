/*
 * Declares an imported COM interface that managed code uses to read and change the settings a COM
 * object holds for generating a section: general generation, source and destination values, and
 * the drawing attributes of each kind of produced geometry. It holds no managed state, so every
 * getter and setter call goes to the COM object behind the runtime-callable wrapper, and each read
 * returns whatever that object stores at that moment. Properties are grouped into DispId bands.
 * Each of the five display bands carries colour, layer, linetype, linetype scale, plot style name
 * and lineweight, and most also carry a visibility flag. Member order and DispIds must stay in
 * step with the COM object's own definition.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NordaRia.Interop.Common
{
    /// <summary>
    /// The GUID is the interface ID. Casting a COM object to this type makes the runtime query the
    /// object for exactly this ID, so changing it makes every such cast throw InvalidCastException.
    /// FDual with FDispatchable records that both vtable and IDispatch calls are supported. With no
    /// InterfaceType attribute, an imported interface is treated as dual: its vtable slots start
    /// after the IUnknown and IDispatch methods and then follow the declaration order below, getter
    /// before setter. Reordering or inserting members therefore shifts every later slot.
    /// </summary>
    [Guid("4ACE8AF8-EC50-438D-93BF-B5434CE6245B")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IDalvivoSectionTypeSettings
    {
        /// <summary>
        /// DispIds 1 to 4 hold the general settings, and the display bands start at 51, 71, 91, 111
        /// and 131 with gaps between them. A new property needs the ID the COM object uses, not
        /// just the next free number, because late-bound callers reach it only through that ID.
        /// </summary>
        [DispId(1)]
        GcSectionGeneration GenerationOptions
        {
            // InternalCall marks the accessor as having no managed body, so the runtime forwards
            // the call to the COM object. A failing HRESULT from that object surfaces as a managed
            // exception, commonly COMException.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            // Getter and setter share DispId 1, so an IDispatch caller tells them apart by the
            // property-get or property-put invoke flag, not by ID. In marks the value as input
            // only, so nothing is copied back after the call.
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            set;
        }

        /// <summary>
        /// The managed type read from this property depends on the VARIANT the COM object returns.
        /// For example, a VARIANT holding a SAFEARRAY arrives as a managed array, and one holding
        /// an interface pointer arrives as a COM wrapper object, so check the runtime type before
        /// casting.
        /// </summary>
        [DispId(2)]
        object SourceObjects
        {
            // UnmanagedType.Struct on an object parameter or return means VARIANT; the getter
            // converts the returned VARIANT into a managed object.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(2)]
            get;
            // On set, the value is converted to a VARIANT by its runtime type. For example, an int
            // becomes VT_I4, a string VT_BSTR and null VT_EMPTY. A type with no VARIANT mapping
            // fails when the call is made.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            [DispId(2)]
            set;
        }

        /// <summary>
        /// Uses the same VARIANT marshalling as SourceObjects, so it accepts any VARIANT-compatible
        /// value rather than one fixed interface type.
        /// </summary>
        [DispId(3)]
        object DestinationBlock
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            [DispId(3)]
            set;
        }

        /// <summary>
        /// Strings cross as BSTRs. The setter copies the managed string into a newly allocated BSTR
        /// for the call, and a null string is passed as a null BSTR pointer.
        /// </summary>
        [DispId(4)]
        string DestinationFile
        {
            // The getter copies the returned BSTR into a managed string and frees the BSTR, so the
            // caller owns no unmanaged memory afterwards.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(4)]
            set;
        }

        /// <summary>
        /// Colours are passed as a COM interface pointer, not as a value. Changes made to a
        /// retrieved DalvivoAcCmColor may therefore not take effect until the object is assigned back
        /// through the setter.
        /// </summary>
        [DispId(51)]
        DalvivoAcCmColor IntersectionBoundaryColor
        {
            // The getter wraps the returned pointer in a runtime-callable wrapper, which holds a
            // COM reference until it is collected or released with Marshal.ReleaseComObject.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(51)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(51)]
            set;
        }

        /// <summary>
        /// Layer names, like the linetype and plot style names in every band, are only passed along
        /// as text. Whether a name must already exist is decided by the COM object.
        /// </summary>
        [DispId(52)]
        string IntersectionBoundaryLayer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(52)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(52)]
            set;
        }

        /// <summary>
        /// Each band pairs a linetype name with a separate scale property. Changing both takes two
        /// calls, each a separate round trip to the COM object.
        /// </summary>
        [DispId(53)]
        string IntersectionBoundaryLinetype
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(53)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(53)]
            set;
        }

        /// <summary>
        /// ComAliasName keeps the type library alias DALVIVO_NOUNITS in the metadata. At run time the
        /// value is still a plain double, so the alias imposes no range.
        /// </summary>
        [DispId(54)]
        [ComAliasName("NordaRia.Interop.Common.DALVIVO_NOUNITS")]
        double IntersectionBoundaryLinetypeScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("NordaRia.Interop.Common.DALVIVO_NOUNITS")]
            [DispId(54)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("NordaRia.Interop.Common.DALVIVO_NOUNITS")]
            [DispId(54)]
            set;
        }

        /// <summary>
        /// The boundary band has no visibility flag of its own; the five bands differ in exactly
        /// these extra members.
        /// </summary>
        [DispId(55)]
        string IntersectionBoundaryPlotStyleName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(55)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(55)]
            set;
        }

        /// <summary>
        /// DALVIVO_LWEIGHT is an enum, so an out-of-range integer cast to it still compiles and is
        /// passed through. Any validation happens in the host.
        /// </summary>
        [DispId(56)]
        [ComAliasName("NordaRia.Interop.Common.DALVIVO_LWEIGHT")]
        DALVIVO_LWEIGHT IntersectionBoundaryLineweight
        {
            // The enum crosses as its underlying integer, so the getter can also return a number
            // that matches no named member. Check it with Enum.IsDefined before relying on a name.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("NordaRia.Interop.Common.DALVIVO_LWEIGHT")]
            [DispId(56)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("NordaRia.Interop.Common.DALVIVO_LWEIGHT")]
            [DispId(56)]
            set;
        }

        /// <summary>
        /// Division lines belong only to the boundary band; none of the other bands has a
        /// counterpart. With no MarshalAs, a bool on a COM interface marshals as VARIANT_BOOL, so
        /// true crosses as -1 and false as 0.
        /// </summary>
        [DispId(57)]
        bool IntersectionBoundaryDivisionLines
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(57)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(57)]
            set;
        }

        /// <summary>
        /// Starts the fill band at DispId 71. Hatch settings come next, then the colour, layer,
        /// linetype, scale, plot style and lineweight set shared with the other bands, and finally
        /// face transparency at 83.
        /// </summary>
        [DispId(71)]
        bool IntersectionFillVisible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(71)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(71)]
            set;
        }

        /// <summary>
        /// GcPatternType has no MarshalAs and uses its type's default marshalling. The pattern type
        /// and the pattern name below are independent properties; nothing here keeps them
        /// consistent.
        /// </summary>
        [DispId(72)]
        GcPatternType IntersectionFillHatchPatternType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(72)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(72)]
            set;
        }

        /// <summary>
        /// The hatch pattern name travels as a BSTR, like the other names.
        /// </summary>
        [DispId(73)]
        string IntersectionFillHatchPatternName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(73)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(73)]
            set;
        }

        /// <summary>
        /// DALVIVO_ANGLE is an alias of double, so the getter and setter carry no unit information.
        /// The unit is whatever the host uses for angles.
        /// </summary>
        [DispId(74)]
        [ComAliasName("NordaRia.Interop.Common.DALVIVO_ANGLE")]
        double IntersectionFillHatchAngle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("NordaRia.Interop.Common.DALVIVO_ANGLE")]
            [DispId(74)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("NordaRia.Interop.Common.DALVIVO_ANGLE")]
            [DispId(74)]
            set;
        }

        /// <summary>
        /// Hatch scale carries the same DALVIVO_NOUNITS alias as the linetype scales, so at run
        /// time it is also just a double.
        /// </summary>
        [DispId(75)]
        [ComAliasName("NordaRia.Interop.Common.DALVIVO_NOUNITS")]
        double IntersectionFillHatchScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("NordaRia.Interop.Common.DALVIVO_NOUNITS")]
            [DispId(75)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("NordaRia.Interop.Common.DALVIVO_NOUNITS")]
            [DispId(75)]
            set;
        }

        /// <summary>
        /// Hatch spacing is a plain double with no alias, unlike the angle and scale beside it, so
        /// nothing in the metadata hints at its unit.
        /// </summary>
        [DispId(76)]
        double IntersectionFillHatchSpacing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(76)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(76)]
            set;
        }

        /// <summary>
        /// The fill colour is separate from the boundary colour at DispId 51; setting one leaves
        /// the other unchanged in this interface.
        /// </summary>
        [DispId(77)]
        DalvivoAcCmColor IntersectionFillColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(77)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(77)]
            set;
        }

        /// <summary>
        /// Fill layer, linetype and plot style repeat the string pattern of the boundary band at
        /// DispIds 78, 79 and 81.
        /// </summary>
        [DispId(78)]
        string IntersectionFillLayer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(78)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(78)]
            set;
        }

        [DispId(79)]
        string IntersectionFillLinetype
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(79)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(79)]
            set;
        }

        /// <summary>
        /// Same DALVIVO_NOUNITS alias as the other linetype scales; it is marshalled as a plain
        /// double.
        /// </summary>
        [DispId(80)]
        [ComAliasName("NordaRia.Interop.Common.DALVIVO_NOUNITS")]
        double IntersectionFillLinetypeScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("NordaRia.Interop.Common.DALVIVO_NOUNITS")]
            [DispId(80)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("NordaRia.Interop.Common.DALVIVO_NOUNITS")]
            [DispId(80)]
            set;
        }

        /// <summary>
        /// Passed as a BSTR; a null string becomes a null pointer.
        /// </summary>
        [DispId(81)]
        string IntersectionFillPlotStyleName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(81)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(81)]
            set;
        }

        /// <summary>
        /// Same lineweight enum as the boundary band; an out-of-range value set here is passed
        /// through unchanged.
        /// </summary>
        [DispId(82)]
        [ComAliasName("NordaRia.Interop.Common.DALVIVO_LWEIGHT")]
        DALVIVO_LWEIGHT IntersectionFillLineweight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("NordaRia.Interop.Common.DALVIVO_LWEIGHT")]
            [DispId(82)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("NordaRia.Interop.Common.DALVIVO_LWEIGHT")]
            [DispId(82)]
            set;
        }

        /// <summary>
        /// Face transparency is a plain 32-bit int with no alias or enum. Any int, negative ones
        /// included, compiles and is sent to the COM object unchanged.
        /// </summary>
        [DispId(83)]
        int IntersectionFillFaceTransparency
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(83)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(83)]
            set;
        }

        /// <summary>
        /// The background band starts at 91. Unlike the fill band, it adds a hidden-line flag and
        /// has no hatch or transparency.
        /// </summary>
        [DispId(91)]
        bool BackgroundLinesVisible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(91)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(91)]
            set;
        }

        /// <summary>
        /// The hidden-line flag is a separate VARIANT_BOOL from BackgroundLinesVisible. This
        /// interface does not link them, so each must be set on its own.
        /// </summary>
        [DispId(92)]
        bool BackgroundLinesHiddenLine
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(92)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(92)]
            set;
        }

        /// <summary>
        /// Colour objects cross as interface pointers here too; each band has its own colour
        /// property and DispId.
        /// </summary>
        [DispId(93)]
        DalvivoAcCmColor BackgroundLinesColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(93)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(93)]
            set;
        }

        /// <summary>
        /// Background layer, linetype and plot style use BSTR marshalling at DispIds 94, 95 and 97.
        /// </summary>
        [DispId(94)]
        string BackgroundLinesLayer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(94)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(94)]
            set;
        }

        [DispId(95)]
        string BackgroundLinesLinetype
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(95)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(95)]
            set;
        }

        /// <summary>
        /// DALVIVO_NOUNITS is metadata only, so this scale is a plain double when it crosses.
        /// </summary>
        [DispId(96)]
        [ComAliasName("NordaRia.Interop.Common.DALVIVO_NOUNITS")]
        double BackgroundLinesLinetypeScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("NordaRia.Interop.Common.DALVIVO_NOUNITS")]
            [DispId(96)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("NordaRia.Interop.Common.DALVIVO_NOUNITS")]
            [DispId(96)]
            set;
        }

        /// <summary>
        /// Plot style name, passed as a BSTR.
        /// </summary>
        [DispId(97)]
        string BackgroundLinesPlotStyleName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(97)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(97)]
            set;
        }

        /// <summary>
        /// Lineweight for background lines; it travels as the enum's underlying integer.
        /// </summary>
        [DispId(98)]
        [ComAliasName("NordaRia.Interop.Common.DALVIVO_LWEIGHT")]
        DALVIVO_LWEIGHT BackgroundLinesLineweight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("NordaRia.Interop.Common.DALVIVO_LWEIGHT")]
            [DispId(98)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("NordaRia.Interop.Common.DALVIVO_LWEIGHT")]
            [DispId(98)]
            set;
        }

        /// <summary>
        /// The foreground band mirrors the background band at offsets 111 to 118 and adds face and
        /// edge transparency at 119 and 120.
        /// </summary>
        [DispId(111)]
        bool ForegroundLinesVisible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(111)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(111)]
            set;
        }

        /// <summary>
        /// Independent of ForegroundLinesVisible, in the same way as the background pair at 91 and
        /// 92.
        /// </summary>
        [DispId(112)]
        bool ForegroundLinesHiddenLine
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(112)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(112)]
            set;
        }

        /// <summary>
        /// Foreground colour; the getter returns a COM wrapper that holds a reference to the colour
        /// object.
        /// </summary>
        [DispId(113)]
        DalvivoAcCmColor ForegroundLinesColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(113)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(113)]
            set;
        }

        /// <summary>
        /// Foreground layer, linetype and plot style use BSTR marshalling at DispIds 114, 115 and
        /// 117.
        /// </summary>
        [DispId(114)]
        string ForegroundLinesLayer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(114)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(114)]
            set;
        }

        [DispId(115)]
        string ForegroundLinesLinetype
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(115)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(115)]
            set;
        }

        /// <summary>
        /// Plain double on the wire; the alias adds no check.
        /// </summary>
        [DispId(116)]
        [ComAliasName("NordaRia.Interop.Common.DALVIVO_NOUNITS")]
        double ForegroundLinesLinetypeScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("NordaRia.Interop.Common.DALVIVO_NOUNITS")]
            [DispId(116)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("NordaRia.Interop.Common.DALVIVO_NOUNITS")]
            [DispId(116)]
            set;
        }

        /// <summary>
        /// Plot style name for foreground lines, passed as a BSTR.
        /// </summary>
        [DispId(117)]
        string ForegroundLinesPlotStyleName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(117)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(117)]
            set;
        }

        /// <summary>
        /// Same enum marshalling as the other lineweights.
        /// </summary>
        [DispId(118)]
        [ComAliasName("NordaRia.Interop.Common.DALVIVO_LWEIGHT")]
        DALVIVO_LWEIGHT ForegroundLinesLineweight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("NordaRia.Interop.Common.DALVIVO_LWEIGHT")]
            [DispId(118)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("NordaRia.Interop.Common.DALVIVO_LWEIGHT")]
            [DispId(118)]
            set;
        }

        /// <summary>
        /// Face and edge transparency are two independent ints. Setting one does not change the
        /// other in this interface.
        /// </summary>
        [DispId(119)]
        int ForegroundLinesFaceTransparency
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(119)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(119)]
            set;
        }

        /// <summary>
        /// Edge transparency exists only in the foreground band; like face transparency, it is a
        /// plain int with no range check here.
        /// </summary>
        [DispId(120)]
        int ForegroundLinesEdgeTransparency
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(120)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(120)]
            set;
        }

        /// <summary>
        /// The curve tangency band has a visibility flag but no hidden-line flag or transparency.
        /// </summary>
        [DispId(131)]
        bool CurveTangencyLinesVisible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(131)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(131)]
            set;
        }

        /// <summary>
        /// Curve tangency colour, again passed as an interface pointer rather than a value.
        /// </summary>
        [DispId(132)]
        DalvivoAcCmColor CurveTangencyLinesColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(132)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(132)]
            set;
        }

        /// <summary>
        /// Layer, linetype and plot style for curve tangency lines use BSTR marshalling at 133, 134
        /// and 136.
        /// </summary>
        [DispId(133)]
        string CurveTangencyLinesLayer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(133)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(133)]
            set;
        }

        [DispId(134)]
        string CurveTangencyLinesLinetype
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(134)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(134)]
            set;
        }

        /// <summary>
        /// Plain double on the wire, like the other DALVIVO_NOUNITS scales.
        /// </summary>
        [DispId(135)]
        [ComAliasName("NordaRia.Interop.Common.DALVIVO_NOUNITS")]
        double CurveTangencyLinesLinetypeScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("NordaRia.Interop.Common.DALVIVO_NOUNITS")]
            [DispId(135)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("NordaRia.Interop.Common.DALVIVO_NOUNITS")]
            [DispId(135)]
            set;
        }

        /// <summary>
        /// Plot style name, passed as a BSTR.
        /// </summary>
        [DispId(136)]
        string CurveTangencyLinesPlotStyleName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(136)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [DispId(136)]
            set;
        }

        /// <summary>
        /// DispId 137 is the highest ID in the interface and this is its last member, so it
        /// occupies the final vtable slots. A member added after it must also be added after it in
        /// the COM object's definition.
        /// </summary>
        [DispId(137)]
        [ComAliasName("NordaRia.Interop.Common.DALVIVO_LWEIGHT")]
        DALVIVO_LWEIGHT CurveTangencyLinesLineweight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("NordaRia.Interop.Common.DALVIVO_LWEIGHT")]
            [DispId(137)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: ComAliasName("NordaRia.Interop.Common.DALVIVO_LWEIGHT")]
            [DispId(137)]
            set;
        }
    }
}
