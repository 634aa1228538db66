/*
 * Wraps a native extruded surface as a Surface subclass. Construction only hands the pointer and
 * autoDelete flag to Surface, and GetImpObj recasts that pointer as the native extruded-surface
 * type.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices

{
  [TypeDescriptionProvider(typeof (TypeDescriptionProvider<ExtrudedSurface>))]
  [Wrapper("AcDbExtrudedSurface")]
  public class ExtrudedSurface : Surface
  {
    internal unsafe GcDbExtrudedSurface* GetImpObj()
    {
      return (GcDbExtrudedSurface*) this.UnmanagedObject.ToPointer();
    }

    protected internal ExtrudedSurface(
      nint unmanagedPointer,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Reading SweepProfile always throws the runtime exception with ErrorStatus.NotImplementedYet,
    /// so no Profile3d comes back from it.
    /// </summary>
    public Profile3d SweepProfile
    {
      get
      {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }
  }
}
