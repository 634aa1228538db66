/*
 * Declares managed wrappers for COM classes so .NET code can create or hold these objects and call
 * them. Every method is extern with InternalCall, so the runtime's COM interop layer, not managed
 * code, carries each call to the underlying object. Each class's Guid is its CLSID, and each
 * DispId is the dispatch identifier that late-bound callers use. Struct-marshaled arguments travel
 * as VARIANTs, BStr ones as BSTR strings, and IDispatch or Interface returns come back as COM
 * interface pointers wrapped for managed use. The spline and SubD mesh classes share one block of
 * members with identical DispIds, while each sub-entity class declares only OnModified.
 */
namespace NordaRia.Interop.Common
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// ComImport makes the runtime activate this class through COM by the Guid below.
    /// ClassInterfaceType.None generates no automatic class interface, so members are reached only
    /// through the implemented interfaces. The ComSourceInterfaces value is a null-separated list
    /// ending in a double null, and it names the outgoing interface the object raises events
    /// through over connection points.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("NordaRia.Interop.Common.IDalvivoObjectEvents\0\0")]
    [Guid("F2293592-5908-4F24-9B5D-759CDA971FC2")]
    public class DalvivoSplineClass : IDalvivoSpline, DalvivoSpline, IDalvivoObjectEvents_Event
    {
        /// <summary>
        /// AppName is sent as a BSTR. Each out parameter is filled with a VARIANT, so callers get
        /// the type and value pair back as object and must cast both before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x402)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        /// <summary>
        /// Takes the same VARIANT pair shape that GetXData returns, so values read from one object
        /// can be passed straight back in here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x403)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x404)]
        public virtual extern void Delete();
        /// <summary>
        /// The result is marshaled as a plain COM interface pointer, not through IDispatch, and is
        /// exposed as the DalvivoDictionary type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x409)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DalvivoDictionary GetExtensionDictionary();
        /// <summary>
        /// FHidden only hides Erase from type library browsers, and the method stays callable by
        /// DispId or through the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x475), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Erase();
        /// <summary>
        /// CenterPoint goes out as a VARIANT, and the result comes back as an object that the
        /// caller must inspect and cast.
        /// </summary>
        [DispId(0x505), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        /// <summary>
        /// All six counts and distances are passed by value as plain int and double, with no
        /// VARIANT wrapping.
        /// </summary>
        [DispId(0x506), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [DispId(0x507), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        /// <summary>
        /// The copy is returned through IDispatch, so callers get a late-bound object and must cast
        /// it to a specific interface to use it early-bound.
        /// </summary>
        [DispId(0x508), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Copy();
        /// <summary>
        /// Both points are VARIANT arguments, so any value the COM side accepts as a point can be
        /// passed, and the managed signature does not check its shape.
        /// </summary>
        [DispId(0x509), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [DispId(0x50a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50b)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        /// <summary>
        /// Like Copy, Mirror returns its new object through IDispatch.
        /// </summary>
        [DispId(0x50c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50d)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50e)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        /// <summary>
        /// The matrix is passed as one VARIANT, so its layout is checked only on the COM side, not
        /// by this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50f)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [DispId(0x510), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        /// <summary>
        /// Both corners come back as VARIANT out parameters, filled by the same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x511)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// IntersectObject is marshaled as IDispatch, so the argument must be a COM object exposing
        /// that interface. The enum option crosses as its integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x512)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] GcExtendOption option);
        /// <summary>
        /// The spline-only members use DispIds 14 through 0x19 (25), a range separate from the
        /// shared 0x402 to 0x512 block. Each Index selects one point or weight by integer position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void SetControlPoint([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object controlPoint);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern object GetControlPoint([In] int Index);
        /// <summary>
        /// Fit points have their own setter and getter pair here, distinct from the control point
        /// pair above, and each uses the same VARIANT point shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void SetFitPoint([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object fitPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFitPoint([In] int Index);
        /// <summary>
        /// Weights cross as plain doubles indexed by int, unlike the point accessors, which use
        /// VARIANTs.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetWeight([In] int Index, [In] double weight);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetWeight([In] int Index);
        /// <summary>
        /// AddFitPoint and DeleteFitPoint take an Index as the position to act on, so they change
        /// the count of fit points that GetFitPoint and SetFitPoint index into.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern void AddFitPoint([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object fitPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        public virtual extern void DeleteFitPoint([In] int Index);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ElevateOrder([In] int Order);
        /// <summary>
        /// Distance is a plain double, and the result is a VARIANT that the caller must unpack.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Offset([In] double Distance);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PurgeFitData();
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reverse();
    }

    /// <summary>
    /// These attributes match the spline wrapper apart from the Guid. The members below repeat the
    /// spline's shared members with the same DispIds, so late-bound code that calls by DispId
    /// behaves alike on both.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("NordaRia.Interop.Common.IDalvivoObjectEvents\0\0")]
    [Guid("73EBC89D-6A5A-4ED8-BC4D-2995DC879649")]
    public class DalvivoSubDMeshClass : IDalvivoSubDMesh, DalvivoSubDMesh, IDalvivoObjectEvents_Event
    {
        /// <summary>
        /// The declaration matches the spline's GetXData: a BSTR name in and two VARIANT outputs.
        /// </summary>
        [DispId(0x402), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetXData([In, MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.Struct)] out object XDataType, [MarshalAs(UnmanagedType.Struct)] out object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x403)]
        public virtual extern void SetXData([In, MarshalAs(UnmanagedType.Struct)] object XDataType, [In, MarshalAs(UnmanagedType.Struct)] object XDataValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x404)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x409)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DalvivoDictionary GetExtensionDictionary();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x475), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Erase();
        /// <summary>
        /// Members from here to the end of the class repeat the spline's transform and query
        /// members one for one, with unchanged DispIds and marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x505)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayPolar([In] int NumberOfObjects, [In] double AngleToFill, [In, MarshalAs(UnmanagedType.Struct)] object CenterPoint);
        [DispId(0x506), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ArrayRectangular([In] int NumberOfRows, [In] int NumberOfColumns, [In] int NumberOfLevels, [In] double DistBetweenRows, [In] double DistBetweenCols, [In] double DistBetweenLevels);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x507)]
        public virtual extern void Highlight([In] bool HighlightFlag);
        [DispId(0x508), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Copy();
        [DispId(0x509), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Struct)] object FromPoint, [In, MarshalAs(UnmanagedType.Struct)] object ToPoint);
        [DispId(0x50a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50b)]
        public virtual extern void Rotate3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In] double RotationAngle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50c)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50d)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Mirror3D([In, MarshalAs(UnmanagedType.Struct)] object Point1, [In, MarshalAs(UnmanagedType.Struct)] object Point2, [In, MarshalAs(UnmanagedType.Struct)] object point3);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50e)]
        public virtual extern void ScaleEntity([In, MarshalAs(UnmanagedType.Struct)] object BasePoint, [In] double ScaleFactor);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50f)]
        public virtual extern void TransformBy([In, MarshalAs(UnmanagedType.Struct)] object TransformationMatrix);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x510)]
        public virtual extern void Update();
        [DispId(0x511), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Struct)] out object MinPoint, [MarshalAs(UnmanagedType.Struct)] out object MaxPoint);
        /// <summary>
        /// This is the last member of the mesh wrapper; the spline-specific range from 14 to 0x19
        /// has no counterpart here.
        /// </summary>
        [DispId(0x512), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object IntersectWith([In, MarshalAs(UnmanagedType.IDispatch)] object IntersectObject, [In] GcExtendOption option);
    }

    /// <summary>
    /// This wrapper and the mesh face and mesh vertex wrappers keep the event source attribute,
    /// unlike the solid sub-entity wrappers further down.
    /// </summary>
    [ComImport, ComSourceInterfaces("NordaRia.Interop.Common.IDalvivoObjectEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    [Guid("EE8B1669-5AEF-49C4-9104-7733C96FCCA4")]
    public class DalvivoSubDMeshEdgeClass : IDalvivoSubDMeshEdge, DalvivoSubDMeshEdge, IDalvivoObjectEvents_Event
    {
        /// <summary>
        /// OnModified uses DispId 0x400, below the 0x402 start of the entity members, and takes no
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400)]
        public virtual extern void OnModified();
    }

    /// <summary>
    /// It has the same shape as the mesh edge wrapper, and only the Guid differs.
    /// </summary>
    [ComImport, Guid("9A95C4B1-95A4-41BA-A540-20626D74ACC4"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("NordaRia.Interop.Common.IDalvivoObjectEvents\0\0")]
    public class DalvivoSubDMeshFaceClass : IDalvivoSubDMeshFace, DalvivoSubDMeshFace, IDalvivoObjectEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400)]
        public virtual extern void OnModified();
    }

    /// <summary>
    /// It has the same shape as the mesh edge and face wrappers, with OnModified at 0x400.
    /// </summary>
    [ComImport, Guid("C6AA5969-5AE9-49B6-B1A0-84073EB8845A"), ComSourceInterfaces("NordaRia.Interop.Common.IDalvivoObjectEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class DalvivoSubDMeshVertexClass : IDalvivoSubDMeshVertex, DalvivoSubDMeshVertex, IDalvivoObjectEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400)]
        public virtual extern void OnModified();
    }

    /// <summary>
    /// No ComSourceInterfaces here, so solid sub-entity wrappers offer no event subscription
    /// through IDalvivoObjectEvents_Event.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("EE7E9EFC-E203-45B7-9E1F-6D913CD8E8EC")]
    public class DalvivoSubEntSolidEdgeClass : IDalvivoSubEntSolidEdge, DalvivoSubEntSolidEdge
    {
        /// <summary>
        /// OnModified keeps DispId 0x400 here, matching the mesh sub-entity wrappers.
        /// </summary>
        [DispId(0x400), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnModified();
    }

    /// <summary>
    /// Only the Guid sets this wrapper apart from the solid edge wrapper above.
    /// </summary>
    [ComImport, Guid("F8594E66-D6FD-48FD-9B5F-5E917FE71688"), ClassInterface(ClassInterfaceType.None)]
    public class DalvivoSubEntSolidFaceClass : IDalvivoSubEntSolidFace, DalvivoSubEntSolidFace
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400)]
        public virtual extern void OnModified();
    }

    /// <summary>
    /// It has a single OnModified member at DispId 0x400, like the other solid sub-entity wrappers.
    /// </summary>
    [ComImport, Guid("7D76E2B0-91FB-40B8-BFDC-F435AB962C5E"), ClassInterface(ClassInterfaceType.None)]
    public class DalvivoSubEntSolidNodeClass : IDalvivoSubEntSolidNode, DalvivoSubEntSolidNode
    {
        [DispId(0x400), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnModified();
    }

    /// <summary>
    /// The declarations match the solid face and node wrappers, and only the Guid and interface
    /// names differ.
    /// </summary>
    [ComImport, Guid("EFEDD0E4-A97E-4886-8AFF-DF7FE9CBD472"), ClassInterface(ClassInterfaceType.None)]
    public class DalvivoSubEntSolidVertexClass : IDalvivoSubEntSolidVertex, DalvivoSubEntSolidVertex
    {
        [DispId(0x400), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnModified();
    }

    /// <summary>
    /// The generic sub-entity wrapper also declares only OnModified at DispId 0x400 and no event
    /// source attribute.
    /// </summary>
    [ComImport, Guid("9D657441-AC32-4958-A37E-89FEBCC48334"), ClassInterface(ClassInterfaceType.None)]
    public class DalvivoSubEntityClass : IDalvivoSubEntity, DalvivoSubEntity
    {
        [DispId(0x400), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnModified();
    }
}
