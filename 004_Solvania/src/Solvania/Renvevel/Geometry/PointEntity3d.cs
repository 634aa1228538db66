/*
 * Abstract base for wrapped native 3D point entities. It reinterprets the inherited pointer and
 * passes the ownership flag unchanged to Entity3d.
 */
using System;
using System.Runtime.ConstrainedExecution;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  [Wrapper("AcGePointEnt3d")]
  public abstract partial class PointEntity3d : Entity3d
  {
    unsafe internal GcGePointEnt3d* GetImpObj()
    {
      return (GcGePointEnt3d*) UnmanagedObject.ToPointer();
    }

    internal PointEntity3d (IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {}
  }
}
