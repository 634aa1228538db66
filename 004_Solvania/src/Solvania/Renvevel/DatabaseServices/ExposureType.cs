/*
 * Exposure modes as plain codes, with Automatic at 0.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    internal enum ExposureType
    {
        Automatic = 0,
        Logarithmic = 1,
    }
}
