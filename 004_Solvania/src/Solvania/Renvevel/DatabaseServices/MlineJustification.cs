/*
 * Multiline justification: Top is 0, Zero is 1 and Bottom is 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("Mline::Justification")]
    public enum MlineJustification
    {
        Top = 0,
        Zero = 1,
        Bottom = 2
    }
}
