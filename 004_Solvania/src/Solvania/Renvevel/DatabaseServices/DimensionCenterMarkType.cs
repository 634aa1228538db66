/*
 * Center mark kinds; Mark is 0 and thus the default, Line is 1, None is 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

public enum DimensionCenterMarkType
{
    Line = 0x01,
    Mark = 0x00,
    None = 0x02
}
