/*
 * Default drawing members of Drawable: each passes the native drawable and its argument's native
 * pointer to a Module1 call and returns that result, cast to int where needed.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.GraphicsInterface
{
  public abstract partial class Drawable
  {
    /// <summary>
    /// The drawable's own behaviour, which derived drawables (Glyph, DrawStream) replace: each call
    /// goes to the native drawable.
    /// </summary>
    protected internal virtual unsafe int SubSetAttributes(DrawableTraits traits)
    {
      // A null traits reaches the native call as a null pointer, whereas a null wd or vd below
      // throws when GetImpObj is called on it.
      return (int)Module1.GiDrawableSetAttributes(GetImpObj(), traits == null ? null : traits.GetImpObj());
    }

    [return: MarshalAs(UnmanagedType.U1)]
    protected internal virtual unsafe bool SubWorldDraw(WorldDraw wd)
    {
      return Module1.GiDrawableWorldDraw(GetImpObj(), wd.GetImpObj());
    }

    protected internal virtual unsafe void SubViewportDraw(ViewportDraw vd)
    {
      Module1.GiDrawableViewportDraw(GetImpObj(), vd.GetImpObj());
    }

    protected internal virtual unsafe int SubViewportDrawLogicalFlags(ViewportDraw vd)
    {
      return (int)Module1.GiDrawableViewportDrawLogicalFlags(GetImpObj(), vd.GetImpObj());
    }
  }
}
