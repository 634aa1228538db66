/*
 * View source codes 0 to 3, with SourceNotDefined at 0 as the default.
 */
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("ViewBorder::SourceType")]
    public enum SourceType
    {
        SourceNotDefined = 0,
        InventorSource = 1,
        FusionSource = 2,
        ModelSpaceSource = 3
    }
}
