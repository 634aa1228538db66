/*
 * Declares UndoCommand, which adds no members and inherits everything from IPECommandBase.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Windows.Data;

public class UndoCommand : IPECommandBase
{
}
