namespace Solvania.Renvevel.Internal
{
  /// <summary>
  /// Handles GroupControl.HiddenChanged.
  /// </summary>
  public delegate void HiddenChangedEventHandler(object sender, System.EventArgs e);
}
