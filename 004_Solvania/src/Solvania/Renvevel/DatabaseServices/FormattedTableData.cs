/*
 * Wraps native formatted table data as a LinkedTableData subclass. Create is a static factory that
 * calls the constructor with the same two arguments, so it gives exactly what new would give.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices

{
  [Wrapper("AcDbFormattedTableData")]
  public class FormattedTableData : LinkedTableData
  {
    internal unsafe GcDbFormattedTableData* GetImpObj()
    {
      return (GcDbFormattedTableData*) this.UnmanagedObject.ToPointer();
    }

    protected internal FormattedTableData(
      nint unmanagedObjPtr,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    protected internal static FormattedTableData Create(
      nint unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
    {
      return new FormattedTableData(unmanagedPointer, autoDelete);
    }
  }
}
