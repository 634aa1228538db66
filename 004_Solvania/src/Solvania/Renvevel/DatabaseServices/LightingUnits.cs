using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    /// <summary>
    /// This enum indicates the possible units associated with lighting units
    /// </summary>
    [Wrapper("AcDb::LightingUnits")]
    public enum LightingUnits
    {
        /// <summary>
        /// The numeric order is Generic 0, American 1, International 2, which differs from the
        /// declaration order.
        /// </summary>
        LightingUnitsAmerican = 1,
        LightingUnitsGeneric = 0,
        LightingUnitsInternational = 2
    }
}
