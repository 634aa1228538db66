/*
 * Wraps a native feature control frame entity. The constructor passes the pointer and autoDelete
 * flag straight to Entity. GetImpObj reads UnmanagedObject on every call rather than caching a
 * typed pointer, so it always reflects the pointer the base currently holds.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices

{
  [Wrapper("AcDbFcf")]
  [TypeDescriptionProvider(typeof (TypeDescriptionProvider<FeatureControlFrame>))]
  public class FeatureControlFrame : Entity
  {
    protected internal FeatureControlFrame(
      nint unmanagedObjPtr,
      [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe GcDbFcf* GetImpObj()
    {
      return (GcDbFcf*) this.UnmanagedObject.ToPointer();
    }
  }
}
