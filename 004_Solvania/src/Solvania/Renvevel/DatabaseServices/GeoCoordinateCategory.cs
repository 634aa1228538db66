/*
 * Wraps a native geo coordinate system category. Every member apart from GetImpObj throws the
 * runtime exception with ErrorStatus.NotImplementedYet: the constructor, DeleteUnmanagedObject,
 * NumOfCoordinate, GetCoordinateAt, CreateAll and ID.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices

{
  [Wrapper("AcDbGeoCoordinateSystemCategory")]
  public class GeoCoordinateCategory : DisposableWrapper
  {
    internal unsafe GcDbGeoCoordinateSystemCategory* GetImpObj()
    {
      return (GcDbGeoCoordinateSystemCategory*) this.UnmanagedObject.ToPointer();
    }

    protected internal GeoCoordinateCategory(
      nint unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      // With flag never set, the finally block calls Dispose(true) before the exception leaves, so
      // no instance reaches the caller.
      bool flag = false;
      try
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      finally
      {
        if (!flag)
          this.Dispose(true);
      }
    }

    protected override void DeleteUnmanagedObject()
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public int NumOfCoordinate()
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public GeoCoordinateSystem GetCoordinateAt(int index)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Being static, CreateAll throws without needing any instance.
    /// </summary>
    public static GeoCoordinateCategory[] CreateAll()
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public string ID
    {
      get
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }
  }
}
