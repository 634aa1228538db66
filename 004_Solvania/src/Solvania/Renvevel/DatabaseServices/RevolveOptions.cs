/*
 * Owns a heap-allocated native revolve-options block and exposes its close-to-axis flag, draft
 * angle and twist angle as properties that read and write straight through to it. Wrappers built
 * by the public constructors and by Clone own their block, and DeleteUnmanagedObject runs the
 * native destructor before freeing that same sizeof-sized block. CheckRevolveCurve hands this
 * object to RevolveOptionsCheckRevolveCurveOut, which runs the engine check.
 */
namespace Solvania.Renvevel.DatabaseServices
{
  using System;
  using Solvania.Renvevel.Colors;
  using Solvania.Renvevel.Runtime;
  using Solvania.Renvevel.Geometry;
  using Solvania.Renvevel;

  [Wrapper("AcDbRevolveOptions")]
  unsafe public sealed partial class RevolveOptions : DisposableWrapper, System.ICloneable
  {
    internal GcDbRevolveOptions* GetImpObj()
    {
      return (GcDbRevolveOptions*)UnmanagedObject;
    }

    internal RevolveOptions(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Allocates sizeof(GcDbRevolveOptions) bytes, default-constructs the options in place and
    /// takes ownership of the result.
    /// </summary>
    public RevolveOptions() : this(new IntPtr(Module1_methods.constructor((GcDbRevolveOptions*)Module1_methods.@new((uint)(sizeof(GcDbRevolveOptions))))), true)
    {
    }

    /// <summary>
    /// Copies the native options, so the new object and the given one change independently.
    /// </summary>
    public RevolveOptions(RevolveOptions value) : this(new IntPtr(Module1_methods.constructor((GcDbRevolveOptions*)Module1_methods.@new((uint)(sizeof(GcDbRevolveOptions))), value.GetImpObj())), true)
    {
    }

    public bool CloseToAxis
    {
      get { return Module1_methods.closeToAxis(GetImpObj()); }
      set { Module1_methods.setCloseToAxis(GetImpObj(), value); }
    }

    public double DraftAngle
    {
      get { return Module1_methods.draftAngle(GetImpObj()); }
      set { Module1_methods.setDraftAngle(GetImpObj(), value); }
    }

    public double TwistAngle
    {
      get { return Module1_methods.twistAngle(GetImpObj()); }
      set { Module1_methods.setTwistAngle(GetImpObj(), value); }
    }

    /// <summary>
    /// Returns the three flags of the check; a failing status comes back as an exception from the
    /// result's constructor.
    /// </summary>
    public RevolveOptionsCheckRevolveCurveOut CheckRevolveCurve(Entity curve, Geometry.Point3d axisPnt, Geometry.Vector3d axisDir, bool displayErrorMessages)
    {
      return new RevolveOptionsCheckRevolveCurveOut(this, curve, axisPnt, axisDir, displayErrorMessages);
    }

    /// <summary>
    ///     Clones this RevolveOptions instance and returns the created clone.
    /// </summary>
    /// <returns> Returns created clone of this RevolveOptions instance.</returns>
    public Object Clone()
    {
      // The block is allocated first and then constructed; the flag records whether construction
      // returned, so the finally block frees the raw memory only when constructing threw.
      GcDbRevolveOptions* memory = (GcDbRevolveOptions*)Module1_methods.@new((uint)(sizeof(GcDbRevolveOptions)));
      bool constructed = false;
      GcDbRevolveOptions* copy;
      try
      {
        if (memory != (GcDbRevolveOptions*)0)
          copy = Module1_methods.constructor(memory, GetImpObj());
        else
          copy = (GcDbRevolveOptions*)0;
        constructed = true;
      }
      finally
      {
        if (!constructed)
          Module1_methods.delete(memory, (uint)(sizeof(GcDbRevolveOptions)));
      }
      // On success the new wrapper owns the copy with autoDelete true, so the copy is freed
      // exactly once, by that wrapper.
      return new RevolveOptions(new IntPtr(copy), true);
    }

    protected sealed override void DeleteUnmanagedObject()
    {
      GcDbRevolveOptions* impObj = GetImpObj();
      // Skipped when no native object is held, so deleting an empty wrapper makes no native call.
      if (impObj != (GcDbRevolveOptions*)0)
      {
        Module1_methods.destructor(impObj);
        Module1_methods.delete(impObj, (uint)(sizeof(GcDbRevolveOptions)));
      }

    }
  }
}
