/*
 * Image quality levels: Draft is 0, High is 1, and Invalid is -1.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    [Wrapper("AcDbRasterVariables::ImageQuality")]
    public enum  ImageQuality
    {
        Invalid = -1, 
        Draft = 0, 
        High = 1
    }
}
