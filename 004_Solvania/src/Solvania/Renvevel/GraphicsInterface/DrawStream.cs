/*
 * Drawable wrapper for a native draw-stream object. It overrides the drawable callbacks for
 * attributes, world draw and viewport draw, and adds an Owner drawable and an IsValid flag.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiDrawStream")]
  public class DrawStream : Drawable
  {
    /// <summary>
    /// Reinterprets the stored unmanaged handle as the native draw-stream type. No zero check is
    /// made, so a zero handle gives a null pointer.
    /// </summary>
    internal unsafe GcGiDrawStream* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      return (GcGiDrawStream*) unmanagedObject.ToPointer();
    }

    /// <summary>
    /// Being protected internal, the constructor can be called from this assembly and from derived
    /// classes; the pointer and autoDelete flag go to the Drawable base first.
    /// </summary>
    protected internal DrawStream(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      bool flag = false;
      try
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      finally
      {
        if (!flag)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// These overrides replace the Drawable base's Sub callbacks for traits, world draw, viewport
    /// draw and viewport logical flags.
    /// </summary>
    protected internal override int SubSetAttributes(DrawableTraits traits)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    protected internal override bool SubWorldDraw(WorldDraw wd)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    protected internal override void SubViewportDraw(ViewportDraw vd)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    protected internal override int SubViewportDrawLogicalFlags(ViewportDraw vd)
    {
      throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public Drawable Owner
    {
      get
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      set
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }

    public bool IsValid
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }
  }
}
