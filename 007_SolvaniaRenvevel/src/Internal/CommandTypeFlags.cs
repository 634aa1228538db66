namespace Solvania.Renvevel.Internal
{
  /// <summary>
  /// What a command name is in use as (Utils.IsCommandNameInUse); no file names a value.
  /// </summary>
  public enum CommandTypeFlags { }
}
