namespace Solvania.Renvevel.Internal
{
  /// <summary>
  /// The answer of a property-palette set (Utils.InvokeOpmSetPropertyValue); no file names a value.
  /// </summary>
  public enum OPMStatus { }
}
