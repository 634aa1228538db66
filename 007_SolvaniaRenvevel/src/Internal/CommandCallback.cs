namespace Solvania.Renvevel.Internal
{
  /// <summary>
  /// The function a command added with Utils.AddCommand runs.
  /// </summary>
  public delegate void CommandCallback();
}
