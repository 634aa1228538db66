using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices

{
  /// <summary>
  /// Owns an 8-byte native sweep-options block when autoDelete is true.
  /// </summary>
  [Wrapper("AcDbSweepOptions")]
  public sealed class SweepOptions : DisposableWrapper, ICloneable
  {
    internal unsafe GcDbSweepOptions* GetImpObj()
    {
      return (GcDbSweepOptions*) this.UnmanagedObject.ToPointer();
    }

    internal SweepOptions(
      nint unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public unsafe void CheckPathCurve(Entity pathEnt, [MarshalAs(UnmanagedType.U1)] bool displayErrorMessages)
    {
      // Any non-OK status becomes an exception that carries that status.
      ErrorStatus errorStatus = GcDbSweepOptions.checkPathCurve(this.GetImpObj(), pathEnt.GetImpObj(), displayErrorMessages);
      if (ErrorStatus.OK != errorStatus)
        throw new Solvania.Renvevel.Runtime.Exception(errorStatus, "Failed CheckPathCurve");
    }

    public SweepOptionsCheckSweepCurveOut CheckSweepCurve(
      Entity sweepEnt,
      [MarshalAs(UnmanagedType.U1)] bool displayErrorMessages)
    {
      return new SweepOptionsCheckSweepCurveOut(this, sweepEnt, displayErrorMessages);
    }

    public unsafe object Clone()
    {
      // The 8-byte allocation size must match the delete size used in the failure path and in
      // DeleteUnmanagedObject.
      GcDbSweepOptions* memory = (GcDbSweepOptions*) NativeModule.@new(8UL);
      bool flag = false;
      GcDbSweepOptions* sweepOptionsPtr;
      try
      {
        // If allocation returned null, the clone wraps a null pointer; its DeleteUnmanagedObject
        // then skips teardown.
        if (memory != (GcDbSweepOptions*) null)
        {
          sweepOptionsPtr = NativeModule.CopySweepOptions(memory, this.GetImpObj());
          flag = true;
        }
        else
        {
          sweepOptionsPtr = (GcDbSweepOptions*) 0L;
          flag = true;
        }
      }
      finally
      {
        // Frees the raw block only when the copy threw before flag was set, so a failed copy does
        // not leak it.
        if (!flag)
          NativeModule.delete((void*) memory, 8UL);
      }
      IntPtr pointer = new IntPtr((void*) sweepOptionsPtr);
      // The clone owns its native copy (autoDelete true) and frees it independently of this
      // instance.
      return (object) new SweepOptions(pointer, true);
    }

    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      if (this.GetImpObj() == (GcDbSweepOptions*) IntPtr.Zero)
        return;
      GcDbSweepOptions* imp = this.GetImpObj();
      // Destroys the options, then frees the 8-byte block, in the same order as the allocation in
      // Clone reversed.
      NativeModule.DestroySweepOptions(imp);
      NativeModule.delete((void*) imp, 8UL);
    }
  }
}
