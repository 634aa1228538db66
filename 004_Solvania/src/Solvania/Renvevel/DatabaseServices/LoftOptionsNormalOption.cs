/*
 * Loft normal options numbered implicitly from 0 to 5, running from NoNormal to UseDraftAngles.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbLoftOptions::NormalOption")]
    public enum LoftOptionsNormalOption
    {
        NoNormal = 0,
        FirstNormal,
        LastNormal,
        EndsNormal,
        AllNormal,
        UseDraftAngles
    }
}
