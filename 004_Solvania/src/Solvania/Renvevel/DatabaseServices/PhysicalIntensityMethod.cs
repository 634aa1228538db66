/*
 * Light intensity methods: PeakIntensity is 0, Flux is 1 and Illuminance is 2.
 */
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbLight::PhysicalIntensityMethod")]
    public enum PhysicalIntensityMethod
    {
        PeakIntensity = 0,

        Flux = 1,

        Illuminance = 2
    }
}
