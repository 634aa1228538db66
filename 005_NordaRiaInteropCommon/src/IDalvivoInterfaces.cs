/*
 * Declares the COM interfaces through which the wrapper classes are called. With no InterfaceType
 * attribute they are dual. An early-bound call goes to a vtable slot fixed by the member's place
 * in the declaration, after the IDispatch slots, while a late-bound call goes by DispId.
 * Reordering, inserting or removing a member therefore shifts every later slot. Parameters follow
 * COM types: an object marked Struct is a VARIANT, and a string marked BStr is a BSTR. Results
 * marked IDispatch or Interface are COM pointers. Collections add Item at DispId 0 and
 * GetEnumerator at DispId -4.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace NordaRia.Interop.Common
{
    // The default interfaces of the coclass wrappers: each declares the members its class implements,
    // with the class's DispIds and marshalling; shared object and entity members come first.
    // No file gives their Guids: these are fresh ones, not the type library's.
    [ComImport, Guid("1A57D0D6-97DD-4FD9-8B68-882AD1A531F7")]
    public interface IDalvivoMText
    {
        /// <summary>
        /// The application name crosses as a BSTR. Both results come back as VARIANTs that the
        /// runtime turns into managed objects, so the caller casts them.
        /// </summary>
        [DispId(1026)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Takes no application name, unlike GetXData; the type and the value cross as two
        /// VARIANTs.
        /// </summary>
        [DispId(1027)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        /// <summary>
        /// Neither Delete nor Erase returns a status; a failing HRESULT surfaces from the runtime
        /// as an exception, usually a COMException.
        /// </summary>
        [DispId(1028)]
        void Delete();
        /// <summary>
        /// Returns the extension dictionary typed as DalvivoDictionary, which declares no members.
        /// </summary>
        [DispId(1033)] [return: MarshalAs(UnmanagedType.Interface)]
        DalvivoDictionary GetExtensionDictionary();
        /// <summary>
        /// FHidden only records the type library flag; the method can still be called early or late
        /// bound.
        /// </summary>
        [DispId(1141), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Erase();
        /// <summary>
        /// The result is a single VARIANT whose contents are not typed here, so callers inspect it
        /// at run time.
        /// </summary>
        [DispId(1285)] [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        [DispId(1286)] [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        /// <summary>
        /// A bool without MarshalAs crosses a COM interface as a VARIANT_BOOL, where true is sent
        /// as -1.
        /// </summary>
        [DispId(1287)]
        void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// Copy, Mirror and Mirror3D return an IDispatch pointer as object. Casting it to a coclass
        /// interface such as DalvivoMText queries the object for that interface.
        /// </summary>
        [DispId(1288)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        /// <summary>
        /// Point arguments are plain objects sent as VARIANTs; the interface fixes neither their
        /// element type nor their count.
        /// </summary>
        [DispId(1289)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [DispId(1290)]
        void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [DispId(1291)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        [DispId(1292)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [DispId(1293)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [DispId(1294)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        [DispId(1295)]
        void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [DispId(1296)]
        void Update();
        /// <summary>
        /// Returns both corners through out VARIANTs, which the caller receives as two objects and
        /// casts.
        /// </summary>
        [DispId(1297)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// The option is an enum with no named members, so callers pass a cast integer such as
        /// (GcExtendOption)0; it crosses as a four-byte integer.
        /// </summary>
        [DispId(1298)] [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] GcExtendOption option);
        /// <summary>
        /// FieldCode is the only MText-specific member. It is declared after the shared ones, so
        /// its vtable slot follows IntersectWith's.
        /// </summary>
        [DispId(14)] [return: MarshalAs(UnmanagedType.BStr)]
        string FieldCode();
    }

    /// <summary>
    /// Material keeps only the five shared object members; none of the entity members, such as
    /// Move, are declared.
    /// </summary>
    [ComImport, Guid("02370994-78AB-4AEC-BCF0-95C145B7D9A1")]
    public interface IDalvivoMaterial
    {
        [DispId(1026)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(1027)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(1028)]
        void Delete();
        [DispId(1033)] [return: MarshalAs(UnmanagedType.Interface)]
        DalvivoDictionary GetExtensionDictionary();
        [DispId(1141), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Erase();
    }

    /// <summary>
    /// A collection interface: the shared object members come first, then Item, the enumerator and
    /// Add, in that slot order.
    /// </summary>
    [ComImport, Guid("1E12F425-E3F7-45D8-89AC-51D01F11D89E")]
    public interface IDalvivoMaterials
    {
        [DispId(1026)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(1027)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(1028)]
        void Delete();
        [DispId(1033)] [return: MarshalAs(UnmanagedType.Interface)]
        DalvivoDictionary GetExtensionDictionary();
        [DispId(1141), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Erase();
        /// <summary>
        /// DispId 0 makes Item the default member, so a late-bound client can index the collection
        /// directly. Index is a VARIANT, which can hold a number or a string; which of these it
        /// accepts is up to the object.
        /// </summary>
        [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)]
        DalvivoMaterial Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// DispId -4 marks the enumerator, and the custom marshaler wraps the returned IEnumVARIANT
        /// as an IEnumerator. Because the method matches the foreach pattern, foreach works on this
        /// interface even though it does not extend IEnumerable.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Add takes a name as a BSTR and returns the result typed as DalvivoMaterial.
        /// </summary>
        [DispId(2)] [return: MarshalAs(UnmanagedType.Interface)]
        DalvivoMaterial Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// The section manager has the collection shape of Item and an enumerator, but no Add.
    /// </summary>
    [ComImport, Guid("F55356F9-56BB-446F-8B3D-D689AF7499AA")]
    public interface IDalvivoSectionManager
    {
        [DispId(1026)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(1027)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(1028)]
        void Delete();
        [DispId(1033)] [return: MarshalAs(UnmanagedType.Interface)]
        DalvivoDictionary GetExtensionDictionary();
        [DispId(1141), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Erase();
        /// <summary>
        /// Item returns a DalvivoSection, which has no members, so using the result needs a cast to
        /// another interface.
        /// </summary>
        [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)]
        DalvivoSection Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Takes no arguments and returns a DalvivoSection, with the same lack of members as Item's
        /// result.
        /// </summary>
        [DispId(2)] [return: MarshalAs(UnmanagedType.Interface)]
        DalvivoSection GetLiveSection();
        /// <summary>
        /// Takes a base name and returns a name string; both cross as BSTRs.
        /// </summary>
        [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetUniqueSectionName([In, MarshalAs(UnmanagedType.BStr)] string pBaseName);
    }

    /// <summary>
    /// Besides the shared object members, section settings offer a single lookup by section type.
    /// </summary>
    [ComImport, Guid("C47B0BA2-C6F4-40D0-81C5-266537611CED")]
    public interface IDalvivoSectionSettings
    {
        [DispId(1026)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(1027)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(1028)]
        void Delete();
        [DispId(1033)] [return: MarshalAs(UnmanagedType.Interface)]
        DalvivoDictionary GetExtensionDictionary();
        [DispId(1141), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Erase();
        /// <summary>
        /// The section type is an enum with no named members, passed as its integer value. The
        /// result is typed as the IDalvivoSectionTypeSettings interface itself, not as a coclass
        /// interface.
        /// </summary>
        [DispId(2)] [return: MarshalAs(UnmanagedType.Interface)]
        IDalvivoSectionTypeSettings GetSectionTypeSettings([In] GcSectionType secType);
    }

    /// <summary>
    /// Spline has the shared object and entity members, then its own members from DispId 14 on.
    /// </summary>
    [ComImport, Guid("8A799CC3-EA29-4176-9B72-06FBD73A7CDC")]
    public interface IDalvivoSpline
    {
        [DispId(1026)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(1027)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(1028)]
        void Delete();
        [DispId(1033)] [return: MarshalAs(UnmanagedType.Interface)]
        DalvivoDictionary GetExtensionDictionary();
        [DispId(1141), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Erase();
        /// <summary>
        /// From ArrayPolar to IntersectWith the order matches IDalvivoMText. In every entity
        /// interface, the shared entity members therefore take the same slots after the five object
        /// members.
        /// </summary>
        [DispId(1285)] [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        [DispId(1286)] [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [DispId(1287)]
        void Highlight([In] bool HighlightFlag);
        [DispId(1288)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        [DispId(1289)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [DispId(1290)]
        void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [DispId(1291)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        [DispId(1292)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [DispId(1293)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [DispId(1294)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        [DispId(1295)]
        void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [DispId(1296)]
        void Update();
        [DispId(1297)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        [DispId(1298)] [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] GcExtendOption option);
        /// <summary>
        /// Control points, fit points and weights are addressed by an int Index. No range is
        /// declared here, and each point crosses as a VARIANT.
        /// </summary>
        [DispId(14)]
        void SetControlPoint([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object controlPoint);
        [DispId(15)] [return: MarshalAs(UnmanagedType.Struct)]
        object GetControlPoint([In] int Index);
        [DispId(16)]
        void SetFitPoint([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object fitPoint);
        [DispId(17)] [return: MarshalAs(UnmanagedType.Struct)]
        object GetFitPoint([In] int Index);
        /// <summary>
        /// Weights are plain doubles in both directions, unlike points.
        /// </summary>
        [DispId(18)]
        void SetWeight([In] int Index, [In] double weight);
        [DispId(19)]
        double GetWeight([In] int Index);
        [DispId(20)]
        void AddFitPoint([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object fitPoint);
        [DispId(21)]
        void DeleteFitPoint([In] int Index);
        [DispId(22)]
        void ElevateOrder([In] int Order);
        /// <summary>
        /// Offset returns its result as one VARIANT, not as a typed object.
        /// </summary>
        [DispId(23)] [return: MarshalAs(UnmanagedType.Struct)]
        object Offset([In] double Distance);
        [DispId(24)]
        void PurgeFitData();
        [DispId(25)]
        void Reverse();
    }

    /// <summary>
    /// SubDMesh declares exactly the shared object and entity members, with none of its own.
    /// </summary>
    [ComImport, Guid("17E6B759-50B0-44AB-B5B6-3D023EAA32BE")]
    public interface IDalvivoSubDMesh
    {
        [DispId(1026)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(1027)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(1028)]
        void Delete();
        [DispId(1033)] [return: MarshalAs(UnmanagedType.Interface)]
        DalvivoDictionary GetExtensionDictionary();
        [DispId(1141), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Erase();
        [DispId(1285)] [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        [DispId(1286)] [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [DispId(1287)]
        void Highlight([In] bool HighlightFlag);
        [DispId(1288)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        [DispId(1289)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [DispId(1290)]
        void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [DispId(1291)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        [DispId(1292)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [DispId(1293)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [DispId(1294)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        [DispId(1295)]
        void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [DispId(1296)]
        void Update();
        [DispId(1297)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        [DispId(1298)] [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] GcExtendOption option);
    }

    /// <summary>
    /// Each sub-entity interface declares only OnModified, at DispId 1024, a DispId that no other
    /// interface here uses.
    /// </summary>
    [ComImport, Guid("E9E0134C-33A6-4060-BD4C-BAF3CE45FA95")]
    public interface IDalvivoSubDMeshEdge
    {
        [DispId(1024)]
        void OnModified();
    }

    [ComImport, Guid("9A3F1B94-3BB8-4FE5-99C1-3BC99363CE88")]
    public interface IDalvivoSubDMeshFace
    {
        [DispId(1024)]
        void OnModified();
    }

    [ComImport, Guid("DCA6CD56-5718-4424-A6A6-A7AD3213B0B6")]
    public interface IDalvivoSubDMeshVertex
    {
        [DispId(1024)]
        void OnModified();
    }

    /// <summary>
    /// The solid sub-entity interfaces and IDalvivoSubEntity follow the same single-member pattern
    /// as the SubDMesh parts.
    /// </summary>
    [ComImport, Guid("414BFEE6-5E2A-4E92-85D4-AE92D60C10C9")]
    public interface IDalvivoSubEntSolidEdge
    {
        [DispId(1024)]
        void OnModified();
    }

    [ComImport, Guid("56B306FF-E6C7-4282-ACDA-D3C3984D96ED")]
    public interface IDalvivoSubEntSolidFace
    {
        [DispId(1024)]
        void OnModified();
    }

    [ComImport, Guid("308BF384-5682-40F4-B80B-5C7C540C8B2E")]
    public interface IDalvivoSubEntSolidNode
    {
        [DispId(1024)]
        void OnModified();
    }

    [ComImport, Guid("FE291C84-4FEA-44FE-B8DB-ACD8F9EBFC72")]
    public interface IDalvivoSubEntSolidVertex
    {
        [DispId(1024)]
        void OnModified();
    }

    [ComImport, Guid("28913875-55AA-4AA3-BD56-65184F9760D4")]
    public interface IDalvivoSubEntity
    {
        [DispId(1024)]
        void OnModified();
    }

    /// <summary>
    /// Trace has the same member list as SubDMesh, in the same order.
    /// </summary>
    [ComImport, Guid("BC736061-E0C7-4008-A036-5C55F48E8BCF")]
    public interface IDalvivoTrace
    {
        [DispId(1026)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(1027)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(1028)]
        void Delete();
        [DispId(1033)] [return: MarshalAs(UnmanagedType.Interface)]
        DalvivoDictionary GetExtensionDictionary();
        [DispId(1141), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Erase();
        [DispId(1285)] [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        [DispId(1286)] [return: MarshalAs(UnmanagedType.Struct)]
        object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [DispId(1287)]
        void Highlight([In] bool HighlightFlag);
        [DispId(1288)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        [DispId(1289)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [DispId(1290)]
        void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [DispId(1291)]
        void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        [DispId(1292)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [DispId(1293)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [DispId(1294)]
        void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        [DispId(1295)]
        void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [DispId(1296)]
        void Update();
        [DispId(1297)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        [DispId(1298)] [return: MarshalAs(UnmanagedType.Struct)]
        object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] GcExtendOption option);
    }

    /// <summary>
    /// UCS adds one member after the shared object ones; it returns the matrix as one VARIANT.
    /// </summary>
    [ComImport, Guid("48161436-8789-4FDE-80DD-A6EB9E4A0861")]
    public interface IDalvivoUCS
    {
        [DispId(1026)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(1027)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(1028)]
        void Delete();
        [DispId(1033)] [return: MarshalAs(UnmanagedType.Interface)]
        DalvivoDictionary GetExtensionDictionary();
        [DispId(1141), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Erase();
        [DispId(5)] [return: MarshalAs(UnmanagedType.Struct)]
        object GetUCSMatrix();
    }

    /// <summary>
    /// UCSs has the collection shape of Materials: Item, the enumerator, and then an Add that takes
    /// different arguments.
    /// </summary>
    [ComImport, Guid("DD4E39DB-3C6C-4B42-A42C-A8D08C023CB4")]
    public interface IDalvivoUCSs
    {
        [DispId(1026)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(1027)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(1028)]
        void Delete();
        [DispId(1033)] [return: MarshalAs(UnmanagedType.Interface)]
        DalvivoDictionary GetExtensionDictionary();
        [DispId(1141), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Erase();
        [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)]
        DalvivoUCS Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Attribute order makes no difference here; the enumerator uses the same marshaling as in
        /// IDalvivoMaterials.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// The three points come first and the name last. Since every point is typed object,
        /// swapping XAxisPoint and YAxisPoint still compiles.
        /// </summary>
        [DispId(2)] [return: MarshalAs(UnmanagedType.Interface)]
        DalvivoUCS Add([In, MarshalAs(UnmanagedType.Struct)] object Origin, [In, MarshalAs(UnmanagedType.Struct)] object XAxisPoint, [In, MarshalAs(UnmanagedType.Struct)] object YAxisPoint, [In, MarshalAs(UnmanagedType.BStr)] string Name);
    }

    /// <summary>
    /// View has only the five shared object members.
    /// </summary>
    [ComImport, Guid("48C5EF4E-BB4D-4637-B237-8322CBD2D4A5")]
    public interface IDalvivoView
    {
        [DispId(1026)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(1027)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(1028)]
        void Delete();
        [DispId(1033)] [return: MarshalAs(UnmanagedType.Interface)]
        DalvivoDictionary GetExtensionDictionary();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1141)]
        void Erase();
    }

    /// <summary>
    /// Viewport adds split, grid, snap and view members after the shared object ones, from DispId
    /// 17 on.
    /// </summary>
    [ComImport, Guid("9A90FC3C-1BDD-4059-9DFB-D25BD6F441B3")]
    public interface IDalvivoViewport
    {
        [DispId(1026)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(1027)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(1028)]
        void Delete();
        [DispId(1033)] [return: MarshalAs(UnmanagedType.Interface)]
        DalvivoDictionary GetExtensionDictionary();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(1141)]
        void Erase();
        /// <summary>
        /// Like GcExtendOption, the split type has no named members and is sent as a cast integer.
        /// </summary>
        [DispId(17)]
        void Split([In] GcViewportSplitType NumWins);
        /// <summary>
        /// The Get members return X and Y through two out doubles; the Set members take them by
        /// value in the same order.
        /// </summary>
        [DispId(18)]
        void GetGridSpacing(out double XSpacing, out double YSpacing);
        [DispId(19)]
        void SetGridSpacing([In] double XSpacing, [In] double YSpacing);
        [DispId(20)]
        void GetSnapSpacing(out double XSpacing, out double YSpacing);
        [DispId(21)]
        void SetSnapSpacing([In] double XSpacing, [In] double YSpacing);
        /// <summary>
        /// The view goes in as a COM interface pointer, so the argument must be an object obtained
        /// as DalvivoView.
        /// </summary>
        [DispId(22)]
        void SetView([In, MarshalAs(UnmanagedType.Interface)] DalvivoView View);
    }

    /// <summary>
    /// The viewports collection adds DeleteConfiguration after Add.
    /// </summary>
    [ComImport, Guid("1A07E0E9-35D0-4448-A15A-A4A5B8F22969")]
    public interface IDalvivoViewports
    {
        [DispId(1026)]
        void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [DispId(1027)]
        void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [DispId(1028)]
        void Delete();
        [DispId(1033)] [return: MarshalAs(UnmanagedType.Interface)]
        DalvivoDictionary GetExtensionDictionary();
        [DispId(1141), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Erase();
        /// <summary>
        /// As in the other collections, the DispId 0 Item takes a VARIANT index and returns the
        /// coclass interface, here DalvivoViewport.
        /// </summary>
        [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)]
        DalvivoViewport Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        [DispId(2)] [return: MarshalAs(UnmanagedType.Interface)]
        DalvivoViewport Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Takes a name as a BSTR and returns nothing.
        /// </summary>
        [DispId(3)]
        void DeleteConfiguration([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
