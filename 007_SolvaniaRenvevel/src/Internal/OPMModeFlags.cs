namespace Solvania.Renvevel.Internal
{
  /// <summary>
  /// The mode of a property-palette set (Utils.InvokeOpmSetPropertyValue); no file names a value.
  /// </summary>
  public enum OPMModeFlags { }
}
