/*
 * Describes a COM dual interface that an external point cloud engine implements. A client loads a
 * project through it, reads and writes the project's settings, and asks for paths of the files and
 * folders the engine keeps. It also starts exports, histogram indexing and other processing, and
 * can cancel that processing. Because of ComImport, no managed class implements it: calls go to
 * the COM object through its vtable or through IDispatch by each member's DispId. The interface
 * holds no state of its own; any project state lives in the object behind it.
 */
namespace PointCloudEngine {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The flags mark the interface as dual, not extensible at run time, and callable through
    /// IDispatch. The GUID below must equal the IID the server answers to, or the cast to this
    /// interface throws InvalidCastException. For a ComImport interface the vtable slot of each
    /// method follows declaration order. Reordering, inserting or removing members therefore
    /// misaligns early-bound calls, while late-bound calls would still find members by DispId.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("EF054687-8994-4711-AD04-067346255596")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IPointCloudProject {
        
        /// <summary>
        /// No method here sets PreserveSig, so a failing HRESULT from the server surfaces as an
        /// exception, a COMException for most codes, rather than as a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void CancelProcessing();
        
        /// <summary>
        /// The project path is passed in as a BSTR and nothing comes back, so an exception is the
        /// only sign of failure.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void SetProject([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string projectFile);
        
        /// <summary>
        /// The returned BSTR is turned into a managed string and freed by the marshaler. The same
        /// holds for every other string getter in this interface, so callers never release these
        /// strings themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetProjectFile();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDataViewGridFile();
        
        /// <summary>
        /// The DATA_VIEW_ENTRY is marshaled both ways: the caller's value goes to the server and
        /// what the server leaves there is copied back into the same variable. index is a 64-bit
        /// managed integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void GetDataViewEntry(
                        [System.Runtime.InteropServices.InAttribute()] long index, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref DATA_VIEW_ENTRY dtv);
        
        /// <summary>
        /// Returns the CLOUD_HEADER by value. With the default HRESULT translation the server hands
        /// the struct back through a hidden out parameter, and the caller gets an independent copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        CLOUD_HEADER GetProjectInfo();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetGridSkeletCoordPtsFile();
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetGridSkeletPCGFile();
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetGridSkeletLas4PCGFile();
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetGridIndexFile();
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetGridAllPtsFile();
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCadImageFile();
        
        /// <summary>
        /// The returned PROJECT_SETTINGS is a value-type copy, so editing it changes nothing on the
        /// server until it is passed back through SetProjectSettings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        PROJECT_SETTINGS GetProjectSettings();
        
        /// <summary>
        /// The whole record is sent in one call. A read-modify-write starting from
        /// GetProjectSettings keeps every field the caller leaves alone, whereas a freshly
        /// constructed struct would send zero for each untouched field.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void SetProjectSettings([System.Runtime.InteropServices.InAttribute()] PROJECT_SETTINGS settings);
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetLogicViewGridFile();
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetIndexScanposDir();
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetLogicViewMergedFile();
        
        /// <summary>
        /// classes is marshaled as a SAFEARRAY of VT_RECORD whose element type is EXPORT_CLASS, so
        /// its elements must be EXPORT_CLASS values. matrix is marshaled as a C-style array whose
        /// element count SizeConst fixes at 19 doubles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void Export(
                        [System.Runtime.InteropServices.InAttribute()] FileFormat FileFormat, 
                        [System.Runtime.InteropServices.InAttribute()] ProjectView VIEW, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string folder, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(EXPORT_CLASS))] System.Array classes, 
                        [System.Runtime.InteropServices.InAttribute()] EXPORT_FILE asciiFormat, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst=19)] double[] matrix);
        
        /// <summary>
        /// sliceFile is in/out. The caller's string goes in as a BSTR, and whatever string the
        /// server leaves in that slot replaces the caller's variable after the call, so the path
        /// comes back through the reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void GetHistogramSliceFile(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sliceFile, 
                        [System.Runtime.InteropServices.InAttribute()] ColoringType ct);
        
        /// <summary>
        /// Same in/out pattern as GetHistogramSliceFile: the result arrives in allFile, chosen by
        /// the ColoringType passed with it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void GetHistogramAllFile(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string allFile, 
                        [System.Runtime.InteropServices.InAttribute()] ColoringType ct);
        
        /// <summary>
        /// The bool result is marshaled by the default COM rule as a VARIANT_BOOL. matrix uses the
        /// same fixed 19-element array marshaling as in Export.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        bool IndexHistogramData(
                        [System.Runtime.InteropServices.InAttribute()] ColoringType ct, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst=19)] double[] matrix);
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetHistogramManualClsFile([System.Runtime.InteropServices.InAttribute()] ColoringType ct);
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetHistImageFile();
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDataSlicesColorPlaneDir();
        
        /// <summary>
        /// cs is copied to the server and copied back, so the caller's PLANE_COLOR_SETTINGS holds
        /// the server's values once the call returns. The bool result is reported separately from
        /// that record.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        bool GetSlicePlaneColorSettings(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SLICE, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref PLANE_COLOR_SETTINGS cs);
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        short GetSceletScale();
        
        /// <summary>
        /// The slice is named by string and the settings record is passed in by value.
        /// EraseSlicePlaneColorSettings below takes the same kind of slice string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void SetSlicePlaneColorSettings(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SLICE, 
                        [System.Runtime.InteropServices.InAttribute()] PLANE_COLOR_SETTINGS cs);
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        void EraseSlicePlaneColorSettings([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SLICE);
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetGrid10cmIndex();
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetGrid1mTo10cmIndex();
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetGridSkeletDataPtsFile();
        
        /// <summary>
        /// shrink is a 16-bit value and the method returns nothing, so callers learn nothing about
        /// the outcome unless an exception is raised.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        void Degenerate([System.Runtime.InteropServices.InAttribute()] short shrink);
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void LaunchViewer();
        
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetGrid1000cmIndex();
        
        /// <summary>
        /// The result is a SAFEARRAY of VT_R8 surfaced as System.Array with double elements. A
        /// SAFEARRAY can carry a nonzero lower bound, so check GetLowerBound(0) before casting to
        /// double[] or indexing from zero.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_R8)]
        System.Array GetNaturalBreaks(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string histogramFile, 
                        [System.Runtime.InteropServices.InAttribute()] int classCount, 
                        [System.Runtime.InteropServices.InAttribute()] int sampleSize, 
                        [System.Runtime.InteropServices.InAttribute()] double addition);
        
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        void CleanNaturalBreaks();
        
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        void CalculateSkeletDataClassCount();
        
        /// <summary>
        /// Neither parameter carries In or Out attributes, but a ref parameter still passes by
        /// reference, so count holds the server's value after the call. count is a 64-bit managed
        /// integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        void GetSkeletDataClassCount(
                        int dataClass, 
                        ref long count);
        
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetMLImageFolder();
        
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPanoDir();
    }
}
