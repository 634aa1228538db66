/*
 * View aspects as distinct bits, which can be combined with bitwise OR.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    internal enum OleDvAspect
    {
        Content = 1,
        Thumbnail = 2,
        Icon = 4,
        DocPrint = 8,
    }
}
