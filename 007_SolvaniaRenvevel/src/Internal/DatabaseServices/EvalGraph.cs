/*
 * Wraps a native evaluation graph as a DBObject. It exposes node ids through GetAllNodes and
 * single nodes through GetNode, which opens a node under a given mode and transaction. The
 * constructor disposes the base and throws, and both methods raise ErrorStatus.NotImplementedYet.
 */
using System;
using Solvania.Renvevel.Runtime;
using Exception = System.Exception;
using Solvania.Renvevel.DatabaseServices;

namespace Solvania.Renvevel.Internal.DatabaseServices
{
  [Wrapper("AcDbEvalGraph")]
  public class EvalGraph : DBObject
  {
    internal unsafe GcDbEvalGraph* GetImpObj()
    {
      var val = UnmanagedObject;
      return (GcDbEvalGraph*)val.ToPointer();
    }

    protected internal EvalGraph(IntPtr unmanagedObjPtr, bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
        bool bSucceeded = false;
        try
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        finally
        {
            if (!bSucceeded)
                base.Dispose(true);
        }
    }

    /// <summary>
    /// Node ids come back as int here, while GetNode takes a uint id, so callers must convert
    /// between the two; the method throws.
    /// </summary>
    public int[] GetAllNodes()
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Takes a node id, an OpenMode and a Transaction and returns a DBObject; it throws before
    /// using any of them.
    /// </summary>
    public DBObject GetNode(uint nodeId, OpenMode mode, Transaction pTrans)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }
  }
}
