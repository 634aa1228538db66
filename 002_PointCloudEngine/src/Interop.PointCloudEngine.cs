/*
 * Exposes a native point cloud engine to .NET through COM interop. It declares two creatable
 * coclass wrappers, the dispatch event interfaces they raise, the delegates that .NET handlers
 * use, and the enumerations passed across the boundary. Each wrapper method is an extern stub, and
 * the runtime routes each call to the COM object. Strings are marshaled as BSTRs and arrays as
 * SAFEARRAYs or C-style arrays, as each attribute states. Notifications flow back the other way:
 * the COM object calls a source interface method, and the runtime's connection-point glue forwards
 * that call to the delegates attached to the event of the same name.
 */
namespace PointCloudEngine {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// With ComImport and the Guid, `new PointCloudProjectClass()` asks COM to create the object
    /// with that CLSID instead of running managed code. ClassInterfaceType.None means no class
    /// interface is generated, so callers reach the members through the implemented interfaces.
    /// ComSourceInterfaces ties the five events at the end of the class to
    /// _IPointCloudProjectEvents.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces(typeof(_IPointCloudProjectEvents))]
    [Guid("65496FA5-2763-4C70-B742-9DDA07FEE9DD")]
    public class PointCloudProjectClass : IPointCloudProject, PointCloudProject, _IPointCloudProjectEvents_Event {
        /// <summary>
        /// InternalCall together with extern means there is no managed body, and the runtime
        /// forwards the call to the COM object. The DispId must match the id the object publishes
        /// for this member, so renumbering any DispId in this class breaks dispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void CancelProcessing();

        /// <summary>
        /// The path is marshaled as a BSTR that the runtime allocates for the call and frees
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void SetProject([MarshalAs(UnmanagedType.BStr)] [In] string projectFile);

        /// <summary>
        /// The returned BSTR is copied into a managed string and the native one is released by the
        /// marshaler; every other BStr return in this class behaves the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3)]
        public virtual extern string GetProjectFile();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(4)]
        public virtual extern string GetDataViewGridFile();

        /// <summary>
        /// The entry is passed by reference in both directions, so the caller supplies a
        /// DATA_VIEW_ENTRY and reads the updated fields from the same variable once the call
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void GetDataViewEntry([In] long index,
            [In] [Out] ref DATA_VIEW_ENTRY dtv);

        /// <summary>
        /// The CLOUD_HEADER comes back as the call's return value rather than through a parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern CLOUD_HEADER GetProjectInfo();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(7)]
        public virtual extern string GetGridSkeletCoordPtsFile();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(8)]
        public virtual extern string GetGridSkeletPCGFile();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(9)]
        public virtual extern string GetGridSkeletLas4PCGFile();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(10)]
        public virtual extern string GetGridIndexFile();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(11)]
        public virtual extern string GetGridAllPtsFile();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(12)]
        public virtual extern string GetCadImageFile();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern PROJECT_SETTINGS GetProjectSettings();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void SetProjectSettings([In] PROJECT_SETTINGS settings);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(18)]
        public virtual extern string GetLogicViewGridFile();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(19)]
        public virtual extern string GetIndexScanposDir();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(20)]
        public virtual extern string GetLogicViewMergedFile();

        /// <summary>
        /// classes is marshaled as a SAFEARRAY of VT_RECORD whose record type is EXPORT_CLASS, so
        /// its elements must be EXPORT_CLASS values. SizeConst declares 19 elements for matrix,
        /// which crosses as a C-style array of doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void Export([In] FileFormat FileFormat, [In] ProjectView VIEW,
            [MarshalAs(UnmanagedType.BStr)] [In] string folder, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(EXPORT_CLASS))] [In] Array classes,
            [In] EXPORT_FILE asciiFormat, [MarshalAs(UnmanagedType.LPArray, SizeConst=19)] [In] double[] matrix);

        /// <summary>
        /// sliceFile is In/Out: the caller's string goes in as a BSTR, and whatever BSTR the object
        /// leaves in the parameter replaces the managed variable on return. GetHistogramAllFile
        /// works the same way with allFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void GetHistogramSliceFile([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string sliceFile,
            [In] ColoringType ct);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void GetHistogramAllFile([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string allFile,
            [In] ColoringType ct);

        /// <summary>
        /// The bool result uses COM's default interop marshaling (VARIANT_BOOL). matrix carries the
        /// same 19-element SizeConst as in Export.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern bool IndexHistogramData([In] ColoringType ct, [MarshalAs(UnmanagedType.LPArray, SizeConst=19)] [In] double[] matrix);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(25)]
        public virtual extern string GetHistogramManualClsFile([In] ColoringType ct);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(26)]
        public virtual extern string GetHistImageFile();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(27)]
        public virtual extern string GetDataSlicesColorPlaneDir();

        /// <summary>
        /// The SLICE name and cs go into the call, cs is copied back afterwards, and a bool result
        /// is returned alongside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern bool GetSlicePlaneColorSettings([MarshalAs(UnmanagedType.BStr)] [In] string SLICE,
            [In] [Out] ref PLANE_COLOR_SETTINGS cs);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern short GetSceletScale();

        /// <summary>
        /// Unlike the getter above, cs is passed in only, so changes the callee makes to it are not
        /// copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern void SetSlicePlaneColorSettings([MarshalAs(UnmanagedType.BStr)] [In] string SLICE,
            [In] PLANE_COLOR_SETTINGS cs);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern void EraseSlicePlaneColorSettings([MarshalAs(UnmanagedType.BStr)] [In] string SLICE);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(32)]
        public virtual extern string GetGrid10cmIndex();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(33)]
        public virtual extern string GetGrid1mTo10cmIndex();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(34)]
        public virtual extern string GetGridSkeletDataPtsFile();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern void Degenerate([In] short shrink);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern void LaunchViewer();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(37)]
        public virtual extern string GetGrid1000cmIndex();

        /// <summary>
        /// The result is a SAFEARRAY of VT_R8 surfaced as System.Array, so each element is a
        /// double. classCount and sampleSize cross as 32-bit ints and addition as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)]
        [DispId(38)]
        public virtual extern Array GetNaturalBreaks([MarshalAs(UnmanagedType.BStr)] [In] string histogramFile,
            [In] int classCount, [In] int sampleSize, [In] double addition);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern void CleanNaturalBreaks();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern void CalculateSkeletDataClassCount();

        /// <summary>
        /// The count comes back only through the ref parameter. With no In/Out attributes, ref uses
        /// default in-and-out marshaling, so the caller's initial value is also sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern void GetSkeletDataClassCount(int dataClass, ref long count);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(42)]
        public virtual extern string GetMLImageFolder();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(43)]
        public virtual extern string GetPanoDir();

        /// <summary>
        /// Adding the first handler makes the runtime advise a connection point for
        /// _IPointCloudProjectEvents on the COM object. Each event fires when the object calls the
        /// source method with the same name.
        /// </summary>
        public virtual extern event _IPointCloudProjectEvents_ProjectCreatedEventHandler ProjectCreated;
        public virtual extern event _IPointCloudProjectEvents_DataReadProgressEventHandler DataReadProgress;
        public virtual extern event _IPointCloudProjectEvents_IndexCreateProgressEventHandler IndexCreateProgress;
        public virtual extern event _IPointCloudProjectEvents_ProjectChangedEventHandler ProjectChanged;
        public virtual extern event _IPointCloudProjectEvents_ExportProgressEventHandler ExportProgress;
    }

    /// <summary>
    /// Uses the same CLSID-based creation and event wiring as PointCloudProjectClass, but has a
    /// single method and the _IProjectPreparerEvents source interface.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces(typeof(_IProjectPreparerEvents))]
    [Guid("4349ECF6-3AD1-446D-88AB-7C6D0303EA5D")]
    public class ProjectPreparerClass : IProjectPreparer, ProjectPreparer, _IProjectPreparerEvents_Event {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Prepare_datapts([MarshalAs(UnmanagedType.BStr)] [In] string projectFile);

        /// <summary>
        /// Handlers attached here receive exactly the arguments the COM object passes to the
        /// matching _IProjectPreparerEvents method.
        /// </summary>
        public virtual extern event _IProjectPreparerEvents_FinishedEventHandler Finished;
        public virtual extern event _IProjectPreparerEvents_StartedEventHandler Started;
        public virtual extern event _IProjectPreparerEvents_ProgressChangedEventHandler ProgressChanged;
    }

    /// <summary>
    /// ProjectColorMethod enumeration
    /// </summary>
    [Guid("62DC664F-7E8B-4167-88F5-6A5A0865BC6B")]
    public enum ProjectColorMethod
    {
        /// <summary>
        /// The numeric values, not the names, are what cross the COM boundary. They must stay in
        /// step with the type library that declares this enum.
        /// </summary>
        MANUAL = 0,   GAMMA = 1,   EQUAL_INT = 2,   EQUAL_INT_SZ = 3,   NATURAL_BREAK = 4,
    }

    /// <summary>
    /// ProjectColoring enumeration
    /// </summary>
    [Guid("62DC664F-7E8B-4167-88F5-6A5A0865BC68")]
    public enum ProjectColoring
    {
        NO_COLOR = 0,   DATA = 1,   LOGIC = 2,   SLICE = 3,
    }

    /// <summary>
    /// ProjectCoordSys enumeration
    /// </summary>
    [Guid("62DC664F-7E8B-4167-88F5-6A5A0865BC6D")]
    public enum ProjectCoordSys
    {
        CS_PROJECT = 0,   CS_GLOBAL = 1,   CS_USER = 2,   CS_PROJECT_INCHES = 3,
        CS_PROJECT_MILIMETERS = 4,
    }

    /// <summary>
    /// A dispatch-only source interface: the COM object calls these members through
    /// IDispatch::Invoke and matches them by DispId. The ids here must therefore mirror the
    /// object's type library.
    /// </summary>
    [ComImport()]
    [Guid("28955F52-2A03-4A8D-8D90-CDFAACBFD50C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IPointCloudProjectEvents {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void ProjectCreated([MarshalAs(UnmanagedType.BStr)] [In] string ptojectFile);

        /// <summary>
        /// Argument order differs between events. DataReadProgress sends bytesRead before
        /// bytesTotal, while IndexCreateProgress and ExportProgress send bytesTotal first. Handlers
        /// must not assume a single order, or a 40 of 100 update would be read as 100 of 40.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void DataReadProgress(long bytesRead,
            long bytesTotal, long currFile,
            long totalFiles);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void IndexCreateProgress(long bytesTotal, long bytesRead);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void ProjectChanged([MarshalAs(UnmanagedType.BStr)] [In] string ptojectFile);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void ExportProgress(long bytesTotal, long bytesRead);
    }

    /// <summary>
    /// These delegates mirror the source interface signatures one for one and are hidden from COM.
    /// Each is the handler type for the event of the same name on the coclass.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPointCloudProjectEvents_ProjectCreatedEventHandler([MarshalAs(UnmanagedType.BStr)] [In] string ptojectFile);

    [ComVisible(false)]
    public delegate void _IPointCloudProjectEvents_DataReadProgressEventHandler(long bytesRead, long bytesTotal, long currFile, long totalFiles);

    [ComVisible(false)]
    public delegate void _IPointCloudProjectEvents_IndexCreateProgressEventHandler(long bytesTotal, long bytesRead);

    [ComVisible(false)]
    public delegate void _IPointCloudProjectEvents_ProjectChangedEventHandler([MarshalAs(UnmanagedType.BStr)] [In] string ptojectFile);

    [ComVisible(false)]
    public delegate void _IPointCloudProjectEvents_ExportProgressEventHandler(long bytesTotal, long bytesRead);

    /// <summary>
    /// ProjectTeritorry enumeration
    /// </summary>
    [Guid("62DC664F-7E8B-4167-88F5-6A5A0865BC69")]
    public enum ProjectTeritorry
    {
        /// <summary>
        /// The leading underscores are needed because C# identifiers cannot start with a digit; the
        /// values themselves are 1 and 2.
        /// </summary>
        NO_TERRITORY = 0,   _2D = 1,   _3D = 2,
    }

    /// <summary>
    /// ProjectView enumeration
    /// </summary>
    [Guid("62DC664F-7E8B-4167-88F5-6A5A0865BC6A")]
    public enum ProjectView
    {
        /// <summary>
        /// ProjectView is the type of Export's VIEW parameter and crosses the boundary as its
        /// integer value.
        /// </summary>
        TERRITORY_VIEW = 0,   LOGIC_VIEW = 1,   DATA_VIEW = 2,
    }

    /// <summary>
    /// The dispatch source interface for ProjectPreparerClass. Its DispIds must match the ids the
    /// object uses when it fires Finished, Started and ProgressChanged.
    /// </summary>
    [ComImport()]
    [Guid("20DC9DFA-068D-447E-8062-F6CAC251B07F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IProjectPreparerEvents {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Finished();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Started(long total);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void ProgressChanged(long current);
    }

    /// <summary>
    /// These mirror _IProjectPreparerEvents one for one. Started and ProgressChanged carry a long
    /// each, and Finished carries no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IProjectPreparerEvents_FinishedEventHandler();

    [ComVisible(false)]
    public delegate void _IProjectPreparerEvents_StartedEventHandler(long total);

    [ComVisible(false)]
    public delegate void _IProjectPreparerEvents_ProgressChangedEventHandler(long current);
}
