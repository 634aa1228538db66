/*
 * Declares UppercaseCommand, which adds no members and inherits everything from IPECommandBase.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Windows.Data;

public class UppercaseCommand : IPECommandBase
{
}
