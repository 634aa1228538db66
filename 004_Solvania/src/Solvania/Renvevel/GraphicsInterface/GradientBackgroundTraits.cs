/*
 * Abstract traits for a gradient background. Implementers store top, middle and bottom colours and
 * three doubles for height, horizon and rotation, each readable and writable. GetImpObj exposes
 * the native traits object behind the wrapper.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiGradientBackgroundTraits")]
  public abstract class GradientBackgroundTraits : NonEntityTraits
  {
    internal unsafe GcGiGradientBackgroundTraits* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      return (GcGiGradientBackgroundTraits*) unmanagedObject.ToPointer();
    }

    /// <summary>
    /// Construction is open to derived classes and to this assembly; the pointer and autoDelete
    /// flag go to the NonEntityTraits base.
    /// </summary>
    protected internal GradientBackgroundTraits(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public abstract EntityColor ColorBottom { get; set; }

    public abstract EntityColor ColorMiddle { get; set; }

    public abstract EntityColor ColorTop { get; set; }

    public abstract double Height { get; set; }

    public abstract double Horizon { get; set; }

    public abstract double Rotation { get; set; }
  }
}
