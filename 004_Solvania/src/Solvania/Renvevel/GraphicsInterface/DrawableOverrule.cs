/*
 * Abstract managed overrule for drawables. Its virtual methods pass their arguments' native
 * pointers to the matching native overrule function. Derived classes override SetAttributes,
 * WorldDraw, ViewportDraw or ViewportDrawLogicalFlags and can call the base to reach native code.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiDrawableOverrule")]
  public abstract class DrawableOverrule : Overrule
  {
    /// <summary>
    /// The constructor is internal, so only types in this assembly can derive from this abstract
    /// class.
    /// </summary>
    internal DrawableOverrule(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe GcGiDrawableOverrule* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      return (GcGiDrawableOverrule*) unmanagedObject.ToPointer();
    }

    public sealed override unsafe void SetIdFilter(ObjectId[] ids)
    {
      // The pointer is cast to the base overrule type that the native id-filter function takes.
      // Because the method is sealed, derived classes cannot change this.
      GcRxOverrule* overrule = (GcRxOverrule*) this.GetImpObj();
      ObjectId[] filterIds = ids;
      NativeMethods.GcRxOverrule_setIdFilter(overrule, filterIds);
    }

    public virtual unsafe int SetAttributes(Drawable drawable, DrawableTraits traits)
    {
      GcGiDrawableTraits* traitsImp;
      GcGiDrawable* drawableImp = null;
      traitsImp = null;
      // A null drawable or traits becomes a null native pointer instead of throwing, unlike the
      // draw methods below.
      if (drawable != null)
        drawableImp = drawable.GetImpObj();
      if (traits != null)
        traitsImp = traits.GetImpObj();
      return (int) NativeMethods.GcGiDrawableOverrule_setAttributes(this.GetImpObj(), drawableImp, traitsImp);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool WorldDraw(Drawable drawable, WorldDraw wd)
    {
      // Both arguments are dereferenced without a null check, so a null wd or drawable throws
      // NullReferenceException.
      GcGiWorldDraw* worldDrawImp = wd.GetImpObj();
      GcGiDrawable* drawableImp = drawable.GetImpObj();
      return NativeMethods.GcGiDrawableOverrule_worldDraw(this.GetImpObj(), drawableImp, worldDrawImp);
    }

    public virtual unsafe void ViewportDraw(Drawable drawable, ViewportDraw vd)
    {
      GcGiViewportDraw* viewportDrawImp = vd.GetImpObj();
      GcGiDrawable* drawableImp = drawable.GetImpObj();
      NativeMethods.GcGiDrawableOverrule_viewportDraw(this.GetImpObj(), drawableImp, viewportDrawImp);
    }

    public virtual unsafe int ViewportDrawLogicalFlags(Drawable drawable, ViewportDraw vd)
    {
      GcGiViewportDraw* viewportDrawImp = vd.GetImpObj();
      GcGiDrawable* drawableImp = drawable.GetImpObj();
      return (int) NativeMethods.GcGiDrawableOverrule_viewportDrawLogicalFlags(this.GetImpObj(), drawableImp, viewportDrawImp);
    }
  }
}
