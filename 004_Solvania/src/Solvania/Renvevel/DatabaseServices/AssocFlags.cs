/*
 * Point selectors as distinct bits, which can be combined with bitwise OR.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    internal enum AssocFlags
    {
        FirstPoint = 1,
        SecondPoint = 2,
        ThirdPoint = 4,
        FourthPoint = 8,
    }
}
