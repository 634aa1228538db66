/*
 * Modeler flavor codes; Full is 0 and therefore the enum default.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbHostApplicationServices::ModelerFlavor")]
    public enum ModelerFlavor
    {
        Full = 0,
        RegionsOnly = 1,
        ObjectsOnly = 2
    }
}
