/*
 * Wraps a native 3D profile as an RXObject. Only internal code constructs it, forwarding the
 * pointer and autoDelete flag, and GetImpObj recasts the stored pointer as the native profile
 * type.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices

{
  [Wrapper("AcDb3dProfile")]
  [TypeDescriptionProvider(typeof (TypeDescriptionProvider<Profile3d>))]
  public class Profile3d : RXObject
  {
    internal Profile3d(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe GcDb3dProfile* GetImpObj()
    {
      return (GcDb3dProfile*) this.UnmanagedObject.ToPointer();
    }
  }
}
