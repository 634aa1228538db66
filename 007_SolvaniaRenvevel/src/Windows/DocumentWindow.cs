using System;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;

namespace Solvania.Renvevel.Windows
{
  /// <summary>
  /// The Wrapper attribute ties this class to the named native type.
  /// </summary>
  [Wrapper("AcApDocWindow")]
  public class DocumentWindow : Solvania.Renvevel.Windows.Window
  {
    /// <summary>
    /// Closes this document window.
    /// </summary>
    public void Close()
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Activates this document window.
    /// </summary>
    public void Activate()
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    //overrides
    protected override unsafe /* virtual */ void DeleteUnmanagedObject()
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    private void ReleaseUnmanagedObject()
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    protected override unsafe /* virtual */ System.IntPtr GetWndPtr()
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// This attribute allows corrupted-state exceptions to reach the finally block, so base
    /// disposal still runs if the native release faults.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override /* virtual */ void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          // The release is attempted first, and base.Dispose(true) runs even if it throws. A
          // finalizer-path dispose skips the release and only calls base.Dispose(false).
          ReleaseUnmanagedObject();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        base.Dispose(false);
      }
    }

    /// <summary>
    /// Indicates if the document window is updatable.
    /// </summary>
    public bool CanUpdate
    {
      get
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    /// <summary>
    /// Gets the document associated to the document window.
    /// </summary>
    public object Document
    {
      get
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    /// <summary>
    /// Gets or sets the title of the document window.
    /// </summary>
    public string Title
    {
      get
      {
        throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
      }
      set
      {
        throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
      }
    }

    /// <summary>
    /// Indicates if the document window can be closed.
    /// </summary>
    public bool CanClose
    {

      get
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    /// <summary>
    /// Notified when the content of a document window has changed.
    /// </summary>
    public event DocumentWindowUpdatedEventHandler DocumentWindowUpdated
    {
      add { throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet); }
      remove { throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet); }
    }

    /// <summary>
    /// Notified when the html page of a document window is loaded.
    /// </summary>
    public event DocumentWindowLoadedEventHandler DocumentWindowLoaded
    {
      add { throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet); }
      remove { throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet); }
    }
  }
}
