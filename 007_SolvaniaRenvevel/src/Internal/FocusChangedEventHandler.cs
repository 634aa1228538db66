namespace Solvania.Renvevel.Internal
{
  /// <summary>
  /// Handles GroupControl.FocusChanged.
  /// </summary>
  public delegate void FocusChangedEventHandler(object sender, System.EventArgs e);
}
