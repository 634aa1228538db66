/*
 * Label attachment codes: AboveView is 0 and BelowView is 1.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbModelDocViewStyle::AttachmentPoint")]
    public enum ModelDocViewLabelAttachmentPoint
    {
        AboveView = 0,
        BelowView = 1
    }
}
