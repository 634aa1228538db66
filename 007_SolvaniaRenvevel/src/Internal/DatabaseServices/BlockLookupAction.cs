/*
 * Wraps a native lookup block action for managed code, reached through the UnmanagedObject handle
 * inherited from BlockAction. GetImpObj turns that handle into a typed pointer. The constructor,
 * the four static table checks, the table get and set pair and the three count properties each
 * raise Solvania.Renvevel.Runtime.Exception with ErrorStatus.NotImplementedYet. The Exception
 * alias below points at System.Exception, so the runtime exception is written with its full name
 * throughout.
 */
using System;
using Solvania.Renvevel.Runtime;
using Exception = System.Exception;

namespace Solvania.Renvevel.Internal.DatabaseServices
{
  [Wrapper("AcDbBlockLookupAction")]
  public class BlockLookupAction : BlockAction
  {
    /// <summary>
    /// Reinterprets the inherited handle as a typed pointer with no check, so a zero handle yields
    /// a null pointer; callers need an unsafe context.
    /// </summary>
    internal unsafe GcDbBlockLookupGction* GetImpObj()
    {
      var val = UnmanagedObject;
      return (GcDbBlockLookupGction*)val.ToPointer();
    }

    /// <summary>
    /// The base constructor runs with the handle and the autoDelete flag before this body, and the
    /// body then throws, so no instance reaches the caller.
    /// </summary>
    protected internal BlockLookupAction(IntPtr unmanagedObjPtr, bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
        bool bSucceeded = false;
        try
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        finally
        {
            // bSucceeded is still false here, so base.Dispose(true) runs on the partly built
            // object before the exception leaves the constructor.
            if (!bSucceeded)
                base.Dispose(true);
        }
    }

    /// <summary>
    /// All four static checks take a table array and column descriptors, return a bool and hand
    /// back an out array; each throws before assigning outArray.
    /// </summary>
    public static bool NullsInInputColumns(Array aryTable, LookupColumnDescriptorCollection descArray, out Array outArray)
    {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public static bool DuplicateRowsOverInputColumns(Array aryTable, LookupColumnDescriptorCollection descArray, out Array outArray)
    {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public static bool NonSingletonRangeInInputColumns(Array aryTable, LookupColumnDescriptorCollection descArray, out Array outArray)
    {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public static bool DuplicateCellsInLookupColumn(Array aryTable, LookupColumnDescriptorCollection descArray, int colIdx, out Array outArray)
    {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// GetLookupTable and SetLookupTable pass the table as an untyped Array together with its
    /// LookupColumnDescriptorCollection; both throw.
    /// </summary>
    public void GetLookupTable(out Array pDataTable, out LookupColumnDescriptorCollection descArray)
    {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public void SetLookupTable(Array aryTable, LookupColumnDescriptorCollection descArray)
    {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// NumberOfRows, NumberOfOutputColumns and NumberOfInputColumns are get-only, and each throws
    /// when read.
    /// </summary>
    public int NumberOfRows {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public int NumberOfOutputColumns {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public int NumberOfInputColumns {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }
  }
}
