/*
 * Selection modes Window 1 and Crossing 2; zero has no name.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDb::SelectType")]
    public enum SelectType
    {
        Window = 1,
        Crossing = 2
    }
}
