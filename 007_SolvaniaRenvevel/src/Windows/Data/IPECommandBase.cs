namespace Solvania.Renvevel.Windows.Data
{
  /// <summary>
  /// The base of the in-place text editor's commands (UndoCommand, UppercaseCommand).
  /// </summary>
  public class IPECommandBase { }
}
