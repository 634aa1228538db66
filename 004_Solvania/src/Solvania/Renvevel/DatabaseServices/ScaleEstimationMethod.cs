/*
 * Scale estimation methods coded 1 to 4; 0, the enum default, has no member.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    [Wrapper("AcDbGeoData::ScaleEstimationMethod")]
    public enum ScaleEstimationMethod
    {
        ScaleEstMethodUnity = 1,
        ScaleEstMethodUserDefined = 2,
        ScaleEstMethodReferencePoint = 3,
        ScaleEstMethodPrismoidal = 4
    }
}
