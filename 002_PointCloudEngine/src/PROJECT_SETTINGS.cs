/*
 * Mirrors the record that GetProjectSettings and SetProjectSettings exchange whole, so its field
 * order, field types and 8-byte packing must match the server's layout byte for byte. Adding,
 * removing or reordering a field shifts every later offset. The short fields documented as
 * VARIANT_BOOL follow that convention: -1 means true and 0 means false. The int fields documented
 * as COM long are 32-bit, matching the COM size.
 */
namespace PointCloudEngine {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The GUID identifies this record type to COM wherever the record is described by type
    /// information, so it must match the server's definition.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7C52726D-5206-46B3-BBAC-68B47ACE5827")]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct PROJECT_SETTINGS {
        
        /// ProjectColoring->int
        public ProjectColoring coloring;
        
        /// ProjectTeritorry->int
        public ProjectTeritorry territory;
        
        /// floating point
        public double territoryX;
        
        /// floating point
        public double territoryY;
        
        /// floating point
        public double territoryZ;
        
        /// RGBCol->long
        public int selectionColor;
        
        /// ProjectCoordSys->int
        public ProjectCoordSys cs;
        
        /// POINT3D
        public POINT3D offset;
        
        /// COLOR_SETTINGS
        public COLOR_SETTINGS intensityColoringSettings;
        
        /// COLOR_SETTINGS
        public COLOR_SETTINGS zColoringSettings;
        
        /// short
        public short intensityMin;
        
        /// short
        public short intensityMax;
        
        /// ColoringType->int
        public ColoringType coloringTypo;
        
        /// short
        public short degeneration;
        
        /// short
        public short _25Size;
        
        /// short
        public short pixelSize;
        
        /// floating point
        public double pixelPrecision;
        
        /// floating point
        public double sliceWidth;
        
        /// VARIANT_BOOL->short
        public short sliceLocked;
        
        /// floating point
        public double cloudScale;
        
        /// DynamicUCS->enum DynamicUCS
        public DynamicUCS dynUcs;
        
        /// VARIANT_BOOL->short
        public short isDynUcs;
        
        /// floating point
        public double meshStep;
        
        /// floating point
        public double planeStep;
        
        /// floating point
        public double planeA;
        
        /// floating point
        public double planeB;
        
        /// floating point
        public double planeC;
        
        /// VARIANT_BOOL->short
        public short useSkelet;
        
        /// short
        public short minPlanePointCount;
        
        /// floating point
        public double skeletDensity;
        
        /// <summary>
        /// A 64-bit C# long: it occupies 8 bytes and, under the packing rule, is aligned to an
        /// 8-byte boundary, so padding may come before it.
        /// </summary>
        public long planePointCount;
        
        /// floating point
        public double skeletPlaneStep;
        
        /// floating point
        public double skeletPlaneA;
        
        /// floating point
        public double skeletPlaneB;
        
        /// floating point
        public double skeletPlaneC;
        
        /// <summary>
        /// Also a 64-bit field. It follows four doubles that already end on an 8-byte boundary, so
        /// no padding comes before it.
        /// </summary>
        public long skeletPlanePointCount;
        
        /// long
        public int ViewSectionColor;
        
        /// long
        public int ViewSectionTransparency;
        
        /// long
        public int ViewSectionLineWeight;
    }
}
