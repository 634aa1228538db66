/*
 * Wraps a native viewport entity, exposing its pointer as GcDbViewport*. The
 * TypeDescriptionProvider attribute tells ComponentModel to ask the generic provider closed over
 * this Viewport for its type descriptions.
 */
using System;
using System.ComponentModel;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
  [TypeDescriptionProvider(typeof(ComponentModel.TypeDescriptionProvider<Viewport>))]
  [Wrapper("AcDbViewport")]
  public class Viewport : Entity
  {
    internal unsafe GcDbViewport* GetImpObj()
    {
      unsafe
      {
        return (GcDbViewport*)UnmanagedObject.ToPointer();
      }
    }
    protected internal Viewport(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
