/*
 * Units of a dynamic block property; values are explicit, NoUnits 0, Angular 1, Distance 2, Area
 * 3.
 */
#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbDynBlockReferenceProperty::UnitsType")]
    public enum DynamicBlockReferencePropertyUnitsType
    {
        Angular = 1,

        Area = 3,

        Distance = 2,

        NoUnits = 0,
    }
}
