/*
 * Wraps a native sweep options object reached through GetImpObj. The public constructors and Clone
 * allocate an 8-byte native block through NativeModule.@new, construct or copy into it, and hand
 * it over with autoDelete true. DeleteUnmanagedObject later destroys and frees that block. Each
 * property is a direct get or set on the native object with no caching. CheckPathCurve turns a
 * native error status into an exception, and CheckSweepCurve hands its arguments to a result type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices

{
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

    /// <summary>
    /// Allocates and constructs in one expression, then passes the pointer to the internal
    /// constructor with autoDelete true, so this wrapper owns it.
    /// </summary>
    public unsafe SweepOptions()
      : this(new IntPtr(NativeModule.ConstructSweepOptions((GcDbSweepOptions*) NativeModule.@new(8UL))), true)
    {
    }

    /// <summary>
    /// Copies the native options, so the new object and the given one change independently.
    /// </summary>
    public unsafe SweepOptions(SweepOptions value)
      : this(new IntPtr(NativeModule.CopySweepOptions((GcDbSweepOptions*) NativeModule.@new(8UL), value.GetImpObj())), true)
    {
    }

    /// <summary>
    /// The value travels to and from the native side as an int and is cast back to
    /// SweepOptionsAlignOption on read.
    /// </summary>
    public unsafe SweepOptionsAlignOption Align
    {
      get => (SweepOptionsAlignOption) GcDbSweepOptions.align(this.GetImpObj());
      set => GcDbSweepOptions.setAlign(this.GetImpObj(), (int) value);
    }

    public unsafe double AlignAngle
    {
      get => GcDbSweepOptions.alignAngle(this.GetImpObj());
      set => GcDbSweepOptions.setAlignAngle(this.GetImpObj(), value);
    }

    public unsafe bool AlignStart
    {
      get => GcDbSweepOptions.alignStart(this.GetImpObj());
      set => GcDbSweepOptions.setAlignStart(this.GetImpObj(), value);
    }

    public unsafe bool Bank
    {
      get => GcDbSweepOptions.bank(this.GetImpObj());
      set => GcDbSweepOptions.setBank(this.GetImpObj(), value);
    }

    public unsafe bool CheckIntersections
    {
      get => GcDbSweepOptions.checkIntersections(this.GetImpObj());
      set => GcDbSweepOptions.setCheckIntersections(this.GetImpObj(), value);
    }

    public unsafe double DraftAngle
    {
      get => GcDbSweepOptions.draftAngle(this.GetImpObj());
      set => GcDbSweepOptions.setDraftAngle(this.GetImpObj(), value);
    }

    public unsafe double EndDraftDist
    {
      get => GcDbSweepOptions.endDraftDist(this.GetImpObj());
      set => GcDbSweepOptions.setEndDraftDist(this.GetImpObj(), value);
    }

    public unsafe double ScaleFactor
    {
      get => GcDbSweepOptions.scaleFactor(this.GetImpObj());
      set => GcDbSweepOptions.setScaleFactor(this.GetImpObj(), value);
    }

    public unsafe double StartDraftDist
    {
      get => GcDbSweepOptions.startDraftDist(this.GetImpObj());
      set => GcDbSweepOptions.setStartDraftDist(this.GetImpObj(), value);
    }

    public unsafe double TwistAngle
    {
      get => GcDbSweepOptions.twistAngle(this.GetImpObj());
      set => GcDbSweepOptions.setTwistAngle(this.GetImpObj(), value);
    }

    public unsafe Solvania.Renvevel.Geometry.Point3d BasePoint
    {
      get => GcDbSweepOptions.basePoint(this.GetImpObj());
      set => GcDbSweepOptions.setBasePoint(this.GetImpObj(), value);
    }

    public unsafe Solvania.Renvevel.Geometry.Matrix3d PathEntityTransform
    {
      get => GcDbSweepOptions.pathEntityTransform(this.GetImpObj());
      set => GcDbSweepOptions.setPathEntityTransform(this.GetImpObj(), value);
    }

    public unsafe Solvania.Renvevel.Geometry.Matrix3d SweepEntityTransform
    {
      get => GcDbSweepOptions.sweepEntityTransform(this.GetImpObj());
      set => GcDbSweepOptions.setSweepEntityTransform(this.GetImpObj(), value);
    }

    public unsafe void CheckPathCurve(Entity pathEnt, [MarshalAs(UnmanagedType.U1)] bool displayErrorMessages)
    {
      // Only ErrorStatus.OK passes. Any other status is thrown as a runtime exception carrying
      // that status and the message "Failed CheckPathCurve", and pathEnt must not be null.
      ErrorStatus errorStatus = GcDbSweepOptions.checkPathCurve(this.GetImpObj(), pathEnt.GetImpObj(), displayErrorMessages);
      if (ErrorStatus.OK != errorStatus)
        throw new Solvania.Renvevel.Runtime.Exception(errorStatus, "Failed CheckPathCurve");
    }

    public SweepOptionsCheckSweepCurveOut CheckSweepCurve(
      Entity sweepEnt,
      [MarshalAs(UnmanagedType.U1)] bool displayErrorMessages)
    {
      // Builds and returns a new SweepOptionsCheckSweepCurveOut from this options object, the
      // entity and the display flag, and does no checking itself.
      return new SweepOptionsCheckSweepCurveOut(this, sweepEnt, displayErrorMessages);
    }

    public unsafe object Clone()
    {
      GcDbSweepOptions* memory = (GcDbSweepOptions*) NativeModule.@new(8UL);
      // flag becomes true on both branches, so the finally block frees memory only if
      // CopySweepOptions throws. A null allocation yields a wrapper around a zero pointer instead
      // of an exception.
      bool flag = false;
      GcDbSweepOptions* sweepOptionsPtr;
      try
      {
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
        if (!flag)
          NativeModule.delete((void*) memory, 8UL);
      }
      IntPtr pointer = new IntPtr((void*) sweepOptionsPtr);
      // The clone owns its own copy through autoDelete true, so it changes and is freed
      // independently of this object.
      return new SweepOptions(pointer, true);
    }

    protected sealed override unsafe void DeleteUnmanagedObject()
    {
      // A zero pointer skips cleanup, which covers a Clone whose allocation returned null.
      if (this.GetImpObj() == (GcDbSweepOptions*) IntPtr.Zero)
        return;
      GcDbSweepOptions* imp = this.GetImpObj();
      // The destroy call has to come before delete, because it works on the very block that delete
      // then releases.
      NativeModule.DestroySweepOptions(imp);
      NativeModule.delete((void*) imp, 8UL);
    }
  }
}
