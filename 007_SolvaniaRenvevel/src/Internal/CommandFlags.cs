namespace Solvania.Renvevel.Internal
{
  /// <summary>
  /// The flags of a command (Utils.AddCommand, Utils.IsInCommandStack); no file names a value.
  /// </summary>
  public enum CommandFlags { }
}
