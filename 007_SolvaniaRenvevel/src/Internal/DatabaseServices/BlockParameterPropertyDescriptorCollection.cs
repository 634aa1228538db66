/*
 * Presents a native array of block parameter property descriptors as a non-generic ICollection
 * with an indexer, owned through DisposableWrapper. GetImpObj casts the handle to a typed pointer.
 * The explicit ICollection.CopyTo forwards to a virtual internal method, so subclasses can change
 * interface copying. Every member that does work raises ErrorStatus.NotImplementedYet.
 */
using System;
using System.Collections;
using Solvania.Renvevel.Runtime;
using Exception = System.Exception;

namespace Solvania.Renvevel.Internal.DatabaseServices
{
  [Wrapper("AcDbBlkParamPropDescArray")]
  public class BlockParameterPropertyDescriptorCollection : DisposableWrapper, ICollection
  {
    /// <summary>
    /// The cast does not check the handle; a zero handle gives a null pointer.
    /// </summary>
    internal unsafe GcDbBlkParamPropDescArray* GetImpObj()
    {
      var val = UnmanagedObject;
      return (GcDbBlkParamPropDescArray*)val.ToPointer();
    }

    internal virtual void ICollection_CopyTo(System.Array array, int index)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Only forwards to ICollection_CopyTo, so an override of that virtual method also changes what
    /// callers going through the interface get; the target shown throws.
    /// </summary>
    void ICollection.CopyTo(System.Array array, int index)
    {
      ICollection_CopyTo(array, index);
    }

    /// <summary>
    /// Overrides the DisposableWrapper member of this name and throws when it is called.
    /// </summary>
    protected override void DeleteUnmanagedObject()
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// ICollectionCopyTo, with no underscore, is a separate public virtual method from
    /// ICollection_CopyTo; its second parameter is named size, not index.
    /// </summary>
    public virtual void ICollectionCopyTo(System.Array array, int size)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual IEnumerator GetEnumerator()
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// The typed CopyTo takes a BlockParameterPropertyDescriptor array, so element types are
    /// checked when the code compiles; it throws.
    /// </summary>
    public virtual void CopyTo(Solvania.Renvevel.Internal.DatabaseServices.BlockParameterPropertyDescriptor[] array, int size)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// The indexer is get-only, while Count, IsSynchronized and SyncRoot are virtual; each throws
    /// when read.
    /// </summary>
    public  BlockParameterPropertyDescriptor this[int index] {
      get {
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
