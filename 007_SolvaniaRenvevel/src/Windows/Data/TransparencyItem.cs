/*
 * Declares TransparencyItem as a value type with no members.
 */
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.DatabaseServices;

namespace Solvania.Renvevel.Windows.Data;

public struct TransparencyItem
{
}
