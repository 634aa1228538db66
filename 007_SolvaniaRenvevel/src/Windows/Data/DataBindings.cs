namespace Solvania.Renvevel.Windows.Data
{
  /// <summary>
  /// The host's data sources for user-interface bindings (Application.UIBindings).
  /// </summary>
  public sealed class DataBindings
  {
  }
}
