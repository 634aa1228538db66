/*
 * Abstract managed face of a native contextual-colors object. Derived classes supply four Color
 * values, a set of integer settings for camera, grid and light display, a flag test, and a flag
 * setter that takes an on/off switch.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiContextualColors2")]
  [TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.ContextualColors, GcDbMgd]], GcDbMgd")]
  public abstract class ContextualColors : RXObject
  {
    /// <summary>
    /// Casts the stored unmanaged handle to the native contextual-colors type; a zero handle yields
    /// a null pointer.
    /// </summary>
    internal unsafe GcGiContextualColors2* GetImpObj()
    {
      IntPtr unmanagedObject = this.UnmanagedObject;
      return (GcGiContextualColors2*) unmanagedObject.ToPointer();
    }

    protected ContextualColors(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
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
    /// Implementations define how flag values map to their state. FlagsSet answers for one flag
    /// value, and SetContextFlags sets or clears one according to the bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool FlagsSet(int flag);

    public abstract Color LightDistanceColor { get; }

    public abstract Color LightShapeColor { get; }

    public abstract Color WebMeshColor { get; }

    public abstract Color WebMeshMissingColor { get; }

    /// <summary>
    /// The camera, grid and light members return plain ints rather than Color values, so each
    /// implementation decides what those ints mean.
    /// </summary>
    public abstract int CameraClipping { get; }

    public abstract int CameraFrustrum { get; }

    public abstract int CameraGlyphs { get; }

    public abstract int GridAxisLines { get; }

    public abstract int GridAxisLineTintXYZ { get; }

    public abstract int GridMajorLines { get; }

    public abstract int GridMajorLineTintXYZ { get; }

    public abstract int GridMinorLines { get; }

    public abstract int GridMinorLineTintXYZ { get; }

    public abstract int LightEndLimit { get; }

    public abstract int LightFalloff { get; }

    public abstract int LightGlyphs { get; }

    public abstract int LightHotspot { get; }

    public abstract int LightStartLimit { get; }

    public abstract void SetContextFlags(int flag, [MarshalAs(UnmanagedType.U1)] bool set);
  }
}
