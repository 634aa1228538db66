/*
 * Four doubles followed by a short, laid out in order with 8-byte packing. A to D sit at offsets
 * 0, 8, 16 and 24 and Prec at 32, and the struct pads to 40 bytes.
 */
namespace PointCloudEngine {
    using System.Runtime.InteropServices;
    
    [System.Runtime.InteropServices.GuidAttribute("1AB2726D-5206-46B3-BBAC-68B47ACE5829")]
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
    public struct PLANE {
        
        /// floating point
        public double A;
        
        /// floating point
        public double B;
        
        /// floating point
        public double C;
        
        /// floating point
        public double D;
        
        /// short
        public short Prec;
    }
}
