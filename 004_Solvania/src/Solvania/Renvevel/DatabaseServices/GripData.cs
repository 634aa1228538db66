/*
 * Base class for custom grips. Every virtual callback returns a neutral default until a subclass
 * overrides it: null, false, an empty tooltip or ReturnValue.Failure. IsOverridden uses reflection
 * to tell whether a subclass supplied its own version of a named method. The wrapper may hold a
 * native grip block, and the nested enums define the draw types, status changes, return codes and
 * context flags the callbacks exchange.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices

{
  public class GripData : DisposableWrapper
  {
    internal unsafe NativeGripData* GetImpRaw() => (NativeGripData*) this.UnmanagedObject.ToPointer();

    protected override unsafe void DeleteUnmanagedObject()
    {
      // A null pointer is skipped, so a wrapper without a native block frees nothing.
      if (this.GetImpRaw() != null)
        Module1.delete((void*) this.GetImpRaw(), 8UL);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal bool IsOverridden(string name)
    {
      // Returns true when the runtime type's method of that name is declared outside GripData. The
      // name must match exactly one instance method. Overloaded names such as
      // GetHotGripDimensionData make GetMethod throw AmbiguousMatchException, and an unknown name
      // yields null and then a NullReferenceException.
      return this.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).DeclaringType != typeof (GripData);
    }

    public virtual DynamicDimensionDataCollection GetHotGripDimensionData(
      ObjectId id,
      double dimScale)
    {
      return null;
    }

    internal virtual DynamicDimensionDataCollection GetHotGripDimensionData(double dimScale)
    {
      return null;
    }

    public virtual DynamicDimensionDataCollection GetHoverDimensionData(
      ObjectId id,
      double dimScale)
    {
      return null;
    }

    internal virtual DynamicDimensionDataCollection GetHoverDimensionData(double dimScale)
    {
      return null;
    }

    public virtual string GetTooltip() => "";

    public virtual void OnGripStatusChanged(ObjectId entityId, GripData.Status newStatus)
    {
    }

    public virtual GripData.ReturnValue OnHotGrip(ObjectId entityId, GripData.Context contextFlags)
    {
      return GripData.ReturnValue.Failure;
    }

    public virtual IEnumerable<IMenuItem> OnRightClick(GripDataCollection hotGrips, ObjectIdCollection entities)
    {
      return null;
    }

    internal virtual GripData.ReturnValue OnRightClick(
      GripDataCollection hotGrips,
      ObjectIdCollection entities,
      object menu)
    {
      return GripData.ReturnValue.Failure;
    }

    public virtual GripData.ReturnValue OnHover(ObjectId entityId, GripData.Context contextFlags)
    {
      return GripData.ReturnValue.Failure;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool ViewportDraw(
      Solvania.Renvevel.GraphicsInterface.ViewportDraw worldDraw,
      ObjectId entityId,
      GripData.DrawType type,
      Point3d? imageGripPoint,
      int gripSizeInPixels)
    {
      return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool WorldDraw(
      Solvania.Renvevel.GraphicsInterface.WorldDraw worldDraw,
      ObjectId entityId,
      GripData.DrawType type,
      Point3d? imageGripPoint,
      double dGripSize)
    {
      return false;
    }

    public enum DrawType
    {
      WarmGrip,
      HoverGrip,
      HotGrip,
      DragImageGrip,
    }

    public enum Status
    {
      GripStart,
      GripEnd,
      GripAbort,
      Stretch,
      Move,
      Rotate,
      Scale,
      Mirror,
      DimFocusChanged,
      PopUpMenu,
    }

    /// <summary>
    /// Ok is 0 and Failure is 1; the base callbacks return Failure.
    /// </summary>
    public enum ReturnValue
    {
      Ok,
      Failure,
      NoRedrawGrip,
      GripHotToWarm,
      GetNewGripPoints,
    }

    /// <summary>
    /// The values 1 and 2 are separate bits, so a grip that is both shared and multi-hot is passed
    /// as 3.
    /// </summary>
    public enum Context
    {
      SharedGrip = 1,
      MultiHotGrip = 2,
    }
  }
}
