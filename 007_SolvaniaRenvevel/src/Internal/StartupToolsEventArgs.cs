namespace Solvania.Renvevel.Internal
{
  /// <summary>
  /// The arguments of Utils.SavingStartupTools.
  /// </summary>
  public class StartupToolsEventArgs : System.EventArgs { }
}
