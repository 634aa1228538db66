/*
 * Identifier positions numbered implicitly from 0 to 4 in listed order, with EndCuttingPlane first
 * and therefore the default.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    [Wrapper("AcDbSectionViewStyle::IdentifierPosition")]
    public enum SectionViewIdentifierPosition
    {
        EndCuttingPlane,
        AboveDirectionArrowLine,
        AboveDirectionArrowSymbol,
        StartDirectionArrow,
        EndDirectionArrow
    }

}
