/*
 * Three doubles in declaration order at offsets 0, 8 and 16, 24 bytes in all, embedded by value
 * wherever a POINT3D field appears.
 */
namespace PointCloudEngine {
    using System.Runtime.InteropServices;
    
    [System.Runtime.InteropServices.GuidAttribute("7C52726D-5206-46B3-BBAC-68B47ACE5823")]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct POINT3D {
        
        /// floating point
        public double x;
        
        /// floating point
        public double y;
        
        /// floating point
        public double z;
    }
}
