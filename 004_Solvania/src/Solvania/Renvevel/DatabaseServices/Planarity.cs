/*
 * Planarity codes: NonPlanar is 0, Planar is 1 and Linear is 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDb::Planarity")]
    public enum Planarity
    {
        NonPlanar = 0,
        Planar = 1,
        Linear = 2
    }
}
