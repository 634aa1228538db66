using System;

namespace Solvania.Renvevel.ApplicationServices
{
  /// <summary>
  /// Called when the user presses one of the tabbed dialog's buttons.
  /// </summary>
  public delegate void TabbedDialogAction();

  public delegate void TabbedDialogEventHandler(object sender, TabbedDialogEventArgs e);

  /// <summary>
  /// Carries the native tab manager of a dialog that is being shown; it is valid only while the event
  /// is being raised.
  /// </summary>
  public sealed class TabbedDialogEventArgs : EventArgs
  {
    private unsafe CGdUiTabExtensionManager* m_pTabMgr;

    internal unsafe TabbedDialogEventArgs(CGdUiTabExtensionManager* pTabMgr)
    {
      m_pTabMgr = pTabMgr;
    }
  }

  /// <summary>
  /// A section of the host's configuration that a palette set reads or writes its settings through.
  /// </summary>
  public interface IConfigurationSection : IDisposable
  {
    void Close();

    bool IsReadOnly { get; }
  }
}
