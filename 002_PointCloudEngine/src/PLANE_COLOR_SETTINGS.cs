/*
 * Sequential layout with 8-byte packing puts the three shorts at offsets 0, 2 and 4. The embedded
 * 40-byte PLANE is aligned to offset 8, then come a COLOR_SETTINGS record and a double. dynamic
 * follows VARIANT_BOOL, where -1 is true and 0 false.
 */
namespace PointCloudEngine {
    using System.Runtime.InteropServices;
    
    [System.Runtime.InteropServices.GuidAttribute("1A52726D-5206-46B3-BBAC-68B47ACE5829")]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct PLANE_COLOR_SETTINGS {
        
        /// short
        public short version;
        
        /// short
        public short planeNum;
        
        /// VARIANT_BOOL->short
        public short dynamic;
        
        /// PLANE
        public PLANE basePlane;
        
        /// COLOR_SETTINGS
        public COLOR_SETTINGS colorSettings;
        
        /// floating point
        public double sz;
    }
}
