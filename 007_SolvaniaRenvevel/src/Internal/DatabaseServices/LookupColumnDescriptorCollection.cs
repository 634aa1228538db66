/*
 * Presents native column descriptors as a mutable collection, owned through DisposableWrapper and
 * implementing non-generic ICollection. It offers Add, Insert, Remove, RemoveAt, Clear and a
 * settable indexer on top of the copy and enumeration members. It is the descriptor argument that
 * BlockLookupAction takes beside a table array. GetImpObj casts the handle to the pointer type in
 * its signature. Every working member raises ErrorStatus.NotImplementedYet.
 */
using System;
using System.Collections;
using Solvania.Renvevel.Runtime;
using Exception = System.Exception;

namespace Solvania.Renvevel.Internal.DatabaseServices
{
  [Wrapper("AcDbVoidPtrArray")]
  public class LookupColumnDescriptorCollection : DisposableWrapper, ICollection
  {
    /// <summary>
    /// The pointer type comes straight from the handle with no check, so a zero handle gives a null
    /// pointer.
    /// </summary>
    internal unsafe gw* GetImpObj()
    {
      var val = UnmanagedObject;
      return (gw*)val.ToPointer();
    }

    internal virtual void ICollection_CopyTo(System.Array array, int index)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Forwards the interface call to the virtual ICollection_CopyTo, which a subclass can
    /// override; the version shown throws.
    /// </summary>
    void ICollection.CopyTo(System.Array array, int index)
    {
      ICollection_CopyTo(array, index);
    }

    /// <summary>
    /// The typed CopyTo is not virtual, unlike ICollectionCopyTo below, and its second parameter is
    /// named size; it throws.
    /// </summary>
    public void CopyTo(Solvania.Renvevel.Internal.DatabaseServices.LookupColumnDescriptor[] array, int size)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void ICollectionCopyTo(System.Array array, int size)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// RemoveAt and Clear change the collection by position or as a whole; both throw.
    /// </summary>
    public void RemoveAt(int index)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public void Clear()
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Overrides the DisposableWrapper member of this name and throws when it is called.
    /// </summary>
    protected override void DeleteUnmanagedObject()
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual IEnumerator GetEnumerator()
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Add returns an int, while Insert and Remove return nothing; all three take a
    /// LookupColumnDescriptor and throw.
    /// </summary>
    public int Add(Solvania.Renvevel.Internal.DatabaseServices.LookupColumnDescriptor value)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public void Insert(int index, Solvania.Renvevel.Internal.DatabaseServices.LookupColumnDescriptor value)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public void Remove(Solvania.Renvevel.Internal.DatabaseServices.LookupColumnDescriptor value)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// This indexer, unlike the one in BlockParameterPropertyDescriptorCollection, has a setter;
    /// both accessors throw, and so do Count, IsSynchronized and SyncRoot.
    /// </summary>
    public  LookupColumnDescriptor this[int index] {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      set {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public virtual int Count {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public virtual bool IsSynchronized {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public virtual object SyncRoot {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }
  }
}
