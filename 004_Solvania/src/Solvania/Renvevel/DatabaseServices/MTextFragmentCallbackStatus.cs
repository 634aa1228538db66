/*
 * Return codes for MTextFragmentCallback; Terminate is 0 and therefore the enum default.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    public enum MTextFragmentCallbackStatus
    {
        Continue = 1,
        Terminate = 0
    }
}
