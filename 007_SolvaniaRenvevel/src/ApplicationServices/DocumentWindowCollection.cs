using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Windows;

namespace Solvania.Renvevel.ApplicationServices
{
  public class DocumentWindowActivatedEventArgs : EventArgs
  {
    /// <summary>
    /// The window argument is ignored, so nothing is stored for the DocumentWindow property.
    /// </summary>
    internal DocumentWindowActivatedEventArgs(DocumentWindow docWindow)
    {
    }

    public DocumentWindow DocumentWindow
    {
      get { throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); }
    }
  }

  /// <summary>
  /// A parameterless constructor is public, but Application holds the shared instance.
  /// </summary>
  public sealed class DocumentWindowCollection : IEnumerable, ICollection, INotifyCollectionChanged, IDisposable
  {
    public DocumentWindowCollection()
    {
    }

    private void ReleaseUnmanagedObject()
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Returns the active document window.
    /// </summary>
    public DocumentWindow ActiveDocumentWindow
    {
      get { throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); }
    }

    /// <summary>
    /// Arranges the icons of all minimized document windows at the bottom of the MDI parent document window.
    /// </summary>
    public void ArrangeIcons()
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Arranges the multiple document windows in a tiled format vertically.
    /// </summary>
    public void TileVertically()
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Arranges the multiple document windows in a tiled format horizontally.
    /// </summary>
    public void TileHorizontally()
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Displays the multiple document windows cascaded.
    /// </summary>
    public void Cascade()
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Adds a new DocumentWindow to this document window collection.
    /// </summary>
    /// <param name="title">The title of this new document window.</param>
    /// <param name="htmlPage">An Uri indicating the path of the page to display.</param>
    /// <returns>The new document window.</returns>
    public DocumentWindow AddDocumentWindow(string title, Uri htmlPage)
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Adds an existing DocumentWindow to this document window collection.
    /// </summary>
    /// <param name="documentWindow">The document window to add.</param>
    /// <returns>True if document window has been added.</returns>
    public bool AddDocumentWindow(DocumentWindow documentWindow)
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Moves the document window to a new position in the MDI stackorder
    /// </summary>
    /// <param name="documentWindow">The document window to move.</param>
    /// <param name="newIndex">The new index of this document window in the MDI stackorder.</param>
    /// <returns>True if the document window has been successfully moved.</returns>
    /// <remarks>The argument index is the desired new index for the DocumentWindow in
    /// the underlying MDI collection. If the document window is present within 
    /// the collection, the request to move to a new position should succeed. Indices
    /// lower than the current position suggest that the method actually moves the
    /// item toward the front of the collection, indices greater than the current
    /// position suggest that the method actually moves the item toward the end of
    /// the collection.</remarks>
    public bool MoveDocumentWindow(DocumentWindow documentWindow, int newIndex)
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Looks up a DocumentWindow instance out of a non-null unmanaged DocumentWindow pointer (which has been booked already).
    /// </summary>
    /// <param name="docWindow">The unmanaged DocumentWindow instance.</param>
    /// <returns>The DocumentWindow instance.</returns>
    public unsafe DocumentWindow LookupDocumentWindow(GcApDocWindow* docWindow)
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Fired when the active document window has changed.
    /// </summary>
    public event DocumentWindowActivatedEventHandler DocumentWindowActivated
    {
      add { throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); }
      remove { throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); }
    }

    /// <summary>
    /// Returns an enumerator for the collection of document windows.
    /// </summary>
    public IEnumerator GetEnumerator()
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    public void CopyTo(Array array, int index)
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// These return fixed values: not synchronized, and a null SyncRoot. Callers cannot lock on
    /// SyncRoot, so they must use their own lock.
    /// </summary>
    public bool IsSynchronized
    {
      get { return false; }
    }

    public Object SyncRoot
    {
      get { return null; }
    }

    public int Count
    {
      get { throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); }
    }

    public event NotifyCollectionChangedEventHandler CollectionChanged
    {
      add { throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); }
      remove { throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet); }
    }

    [System.Runtime.CompilerServices.SpecialName]
    protected void raise_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Dispose is not virtual and the class is sealed, so this only serves Dispose(). A false
    /// argument releases nothing.
    /// </summary>
    protected /*virtual*/ void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.ReleaseUnmanagedObject();
      }
    }
    public void Dispose()
    {
      Dispose(true);
      // There is no finalizer here, so this call only suppresses finalization that might come from
      // elsewhere.
      GC.SuppressFinalize(this);
    }
  }
}
