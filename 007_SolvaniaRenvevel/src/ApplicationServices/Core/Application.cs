using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.ApplicationServices.Core
{
  /// <summary>
  /// The application's core state: its main window, documents and system variables, and the native
  /// application reactors that the events of the derived Application attach.
  /// </summary>
  public abstract class Application
  {
    private static DocumentCollection m_docMan = new DocumentCollection();

    protected Application()
    {
    }

    /// <summary>
    /// The host's main window.
    /// </summary>
    public static Solvania.Renvevel.Windows.Window MainWindow
    {
      get { return Solvania.Renvevel.Windows.Window.FromHandle(Module1.adsw_gcadMainWnd()); }
    }

    public static DocumentCollection DocumentManager
    {
      get { return m_docMan; }
    }

    /// <summary>
    /// Returns the value of the named system variable.
    /// </summary>
    public static object GetSystemVariable(string name)
    {
      object value;
      Interop.CheckAds(Module1.gcedGetVar(name, out value));
      return value;
    }

    /// <summary>
    /// Takes one reference on the native reactor that raises the given event.
    /// </summary>
    internal static void reactorAddRef(CdArxMgdSupport.CMgdDbReactors reactor)
    {
      Module1.CMgdDbReactorsAddRef(reactor);
    }

    /// <summary>
    /// Releases the native reactor that raises the given event.
    /// </summary>
    internal static void reactorRelease(CdArxMgdSupport.CMgdDbReactors reactor)
    {
      Module1.CMgdDbReactorsRelease(reactor);
    }
  }
}
