namespace Solvania.Renvevel.Internal
{
  /// <summary>
  /// The kind of undo boundary Utils.WriteUndoBoundary writes; no file names a value.
  /// </summary>
  public enum UndoBoundaryEnum { }
}
