/*
 * Object snap kinds numbered 0 to 11, then 13; no name is given to 12.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    internal enum PointRefOsnapType
    {
        OsnapNone = 0,
        OsnapEnd = 1,
        OsnapMid = 2,
        OsnapCen = 3,
        OsnapNode = 4,
        OsnapQuad = 5,
        OsnapInt = 6,
        OsnapIns = 7,
        OsnapPerp = 8,
        OsnapTan = 9,
        OsnapNear = 10,
        OsnapApint = 11,
        OsnapStart = 13,
    }
}
