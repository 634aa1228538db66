/*
 * Leader move types numbered implicitly from 0 to 2, starting with MoveAllPoints.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbMLeader::MoveType")]
    public enum MoveType
    {
        MoveAllPoints = 0,
        MoveAllExceptArrowHeaderPoints,
        MoveContentAndDoglegPoints
    };
}
