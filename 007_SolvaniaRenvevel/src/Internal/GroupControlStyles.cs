namespace Solvania.Renvevel.Internal
{
  /// <summary>
  /// The styles GroupControl.AddStyle and RemoveStyle take; no file names a value.
  /// </summary>
  public enum GroupControlStyles { }
}
