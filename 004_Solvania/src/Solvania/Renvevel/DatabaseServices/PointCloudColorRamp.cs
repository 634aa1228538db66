/*
 * Wraps an unmanaged point cloud color ramp as a DisposableWrapper rather than a database object.
 * Its members describe a named ramp with a color count, a color and a visibility flag per integer
 * index, and a SetFrom that takes another ramp as its source.
 */
using System;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
  [Wrapper("AcDbPointCloudColorRamp")]
  public class PointCloudColorRamp : DisposableWrapper
  {
    /// <summary>
    /// Reinterprets the UnmanagedObject address as a GcDbPointCloudColorRamp pointer with no null
    /// or type check.
    /// </summary>
    internal unsafe GcDbPointCloudColorRamp* GetImpObj() => (GcDbPointCloudColorRamp*) UnmanagedObject.ToPointer();

    /// <summary>
    /// DisposableWrapper receives the pointer and ownership flag first, so the base already holds
    /// them if the body fails.
    /// </summary>
    protected internal PointCloudColorRamp(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      try
      {
        throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      catch (System.Exception)
      {
        // A non-owning wrapper is disposed here before the exception propagates, because the
        // half-built instance never reaches a caller who could dispose it.
        if (!autoDelete)
          Dispose(true);
        throw;
      }
    }

    public virtual string Name
    {
      get => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
      set => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual int NumColors
    {
      get => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
      set => throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual EntityColor Color(int c)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void SetColor(int c, EntityColor color)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual bool Visibility(int c)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void SetVisibility(int c, bool bVisible)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void SetFrom(PointCloudColorRamp source)
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Overrides the DisposableWrapper member named DeleteUnmanagedObject for this ramp type.
    /// </summary>
    protected override void DeleteUnmanagedObject()
    {
      throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
    }
  }
}
