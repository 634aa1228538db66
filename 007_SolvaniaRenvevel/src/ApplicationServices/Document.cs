using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.ApplicationServices
{
  /// <summary>
  /// A drawing document open in the host.
  /// </summary>
  [Wrapper("AcApDocument")]
  public sealed class Document : DisposableWrapper
  {
    internal Document(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// The host owns its documents; a wrapper never deletes one.
    /// </summary>
    protected override void DeleteUnmanagedObject()
    {
    }
  }

  public delegate void DocumentCollectionEventHandler(object sender, DocumentCollectionEventArgs e);

  public sealed class DocumentCollectionEventArgs : EventArgs
  {
    private Document m_document;

    internal DocumentCollectionEventArgs(Document document)
    {
      m_document = document;
    }

    public Document Document
    {
      get { return m_document; }
    }
  }

  /// <summary>
  /// The documents open in the host, with their creation, activation and destruction events.
  /// </summary>
  public sealed class DocumentCollection
  {
    public event DocumentCollectionEventHandler DocumentCreated;

    public event DocumentCollectionEventHandler DocumentToBeDestroyed;

    public event DocumentCollectionEventHandler DocumentActivated;
  }
}
