/*
 * Two lamp color modes: Kelvin is 0 and Preset is 1.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbLight::LampColorType")]
    public enum LampColorType
    {
        Kelvin = 0,
        Preset = 1
    }
}
