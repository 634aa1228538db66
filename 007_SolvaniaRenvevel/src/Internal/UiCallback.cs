namespace Solvania.Renvevel.Internal
{
  /// <summary>
  /// A function Utils.RegisterStartupUiCallback runs at start-up.
  /// </summary>
  public delegate void UiCallback();
}
