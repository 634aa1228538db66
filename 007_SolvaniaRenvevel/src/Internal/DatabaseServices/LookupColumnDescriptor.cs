/*
 * Wraps one native column descriptor of a lookup table as an RXObject. Each property reads and
 * writes a setting of that column: whether it is an output column, whether it is invertible, the
 * unmatched value, units, type code and its connection by name and id. GetImpObj casts the
 * inherited handle to a typed pointer. The constructor and every accessor raise
 * ErrorStatus.NotImplementedYet. LookupColumnDescriptorCollection groups these descriptors and is
 * passed with table arrays to BlockLookupAction.
 */
using System;
using Solvania.Renvevel.Runtime;
using Exception = System.Exception;
using UnitsType = Solvania.Renvevel.DatabaseServices.DynamicBlockReferencePropertyUnitsType;

namespace Solvania.Renvevel.Internal.DatabaseServices
{
  [Wrapper("AcDbLookupColumnDesc")]
  public class LookupColumnDescriptor : RXObject
  {
    /// <summary>
    /// The cast is unchecked, so a zero handle gives a null pointer.
    /// </summary>
    internal unsafe GcDbLookupColumnDesc* GetImpObj()
    {
      var val = UnmanagedObject;
      return (GcDbLookupColumnDesc*)val.ToPointer();
    }

    protected internal LookupColumnDescriptor(IntPtr unmanagedObjPtr, bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
        bool bSucceeded = false;
        try
        {
            throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        finally
        {
            // bSucceeded stays false, so the base object is disposed here before the exception
            // reaches the caller.
            if (!bSucceeded)
                base.Dispose(true);
        }
    }

    /// <summary>
    /// Unlike the property descriptor, every property here has a setter; getter and setter each
    /// throw.
    /// </summary>
    public bool IsInvertible {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      set {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    /// <summary>
    /// UnmatchedValue is held as a string whatever the column's type; both accessors throw.
    /// </summary>
    public string UnmatchedValue {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      set {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public bool IsOutputColumn {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      set {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    /// <summary>
    /// PropertyUnits uses the UnitsType alias for DynamicBlockReferencePropertyUnitsType from the
    /// usings.
    /// </summary>
    public UnitsType PropertyUnits {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      set {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    /// <summary>
    /// PropertyType is a short code, the same type as
    /// BlockParameterPropertyDescriptor.PropertyType.
    /// </summary>
    public short PropertyType {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      set {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public string ConnectionName {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      set {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    /// <summary>
    /// The connection is described twice, by ConnectionName as a string and by ConnectableId as a
    /// uint; both pairs of accessors throw.
    /// </summary>
    public uint ConnectableId {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      set {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }
  }
}
