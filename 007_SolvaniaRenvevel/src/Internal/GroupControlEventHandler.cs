namespace Solvania.Renvevel.Internal
{
  /// <summary>
  /// Handles GroupControl.Resize.
  /// </summary>
  public delegate void GroupControlEventHandler(object sender, System.EventArgs e);
}
