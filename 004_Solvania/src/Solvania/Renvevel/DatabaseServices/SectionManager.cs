/*
 * Enumerates the sections of a native section manager as ObjectIds. Each GetEnumerator call
 * creates a new native iterator owned by a SectionManagerIterator. That iterator adapts the native
 * start, step and done protocol to IEnumerator and deletes the native iterator when disposed.
 */
namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using Solvania.Renvevel.Colors;
  using Solvania.Renvevel.Runtime;
  using Solvania.Renvevel.GraphicsInterface;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel;

  [Wrapper("AcDbSectionManager")]
  public unsafe partial class SectionManager : DBObject, IEnumerable
  {
    internal GcDbSectionManager* GetImpObj()
    {
      return (GcDbSectionManager*)UnmanagedObject;
    }

    protected internal SectionManager(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// A new native iterator over the manager's sections, owned by the returned enumerator.
    /// </summary>
    public IEnumerator GetEnumerator()
    {
      return new SectionManagerIterator(new IntPtr(Module1_methods.newIterator(GetImpObj())), true);
    }
  }

  [Wrapper("AcDbSectionManagerIterator")]
  sealed unsafe partial class SectionManagerIterator : Solvania.Renvevel.Runtime.DisposableWrapper, IEnumerator
  {
    internal GcDbSectionManagerIterator* GetImpObj()
    {
      return (GcDbSectionManagerIterator*)UnmanagedObject;
    }

    /// <summary>
    /// Stays true until the first MoveNext, which then reads the native iterator's starting
    /// position instead of stepping past it.
    /// </summary>
    private bool m_bBeforeFirst;

    /// <summary>
    /// The id of the section at the current position.
    /// </summary>
    public object Current
    {
      get
      {
        GcDbObjectId id = Module1_methods.getSection(GetImpObj());
        // Builds the id from a local copy of the native id returned for the current position.
        return new ObjectId(&id);
      }
    }

    protected override void DeleteUnmanagedObject()
    {
      Module1_methods.delete(GetImpObj());
    }

    internal SectionManagerIterator(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
      try
      {
        if (!autoDelete)
          return;
        m_bBeforeFirst = true;
      }
      catch
      {
        Dispose(true);
        throw;
      }
    }
  
    /// <summary>
    /// Steps only after the first call; for example, with two sections the calls return true, true,
    /// then false once done reports the end.
    /// </summary>
    public bool MoveNext()
    {
      if (m_bBeforeFirst)
      {
        m_bBeforeFirst = false;
      }
      else
      {
        Module1_methods.step(GetImpObj());
      }
      return !Module1_methods.done(GetImpObj());
    }
  
    public  void Reset()
    {
      m_bBeforeFirst = true;
      // Rewinds the native iterator and restores the flag, so the next MoveNext does not skip the
      // first section.
      Module1_methods.startTraversal(GetImpObj());
    }
  }
}
