using System;
using System.Runtime.ConstrainedExecution;

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  [Wrapper("AcGePlanarEnt")]
  public abstract partial class PlanarEntity : Surface
  {
    unsafe internal GcGePlanarEnt* GetImpObj()
    {
      return (GcGePlanarEnt*) UnmanagedObject.ToPointer();
    }

    private protected PlanarEntity (IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {}

    /// <summary>
    /// Each overload without a tolerance argument below forwards using the global tolerance at the
    /// moment it is called.
    /// </summary>
    public Point3d[] ClosestPointToLinearEntity (LinearEntity3d line)
    {
      Geometry.Tolerance tolerance = Solvania.Renvevel.Geometry.Tolerance.Global;
      return this.ClosestPointToLinearEntity (line, tolerance);
    }

    public Point3d[] ClosestPointToPlanarEntity (PlanarEntity otherPlane)
    {
      Geometry.Tolerance tolerance = Solvania.Renvevel.Geometry.Tolerance.Global;
      return this.ClosestPointToPlanarEntity (otherPlane, tolerance);
    }

    public Point3d[] IntersectWith (LinearEntity3d linearEntity)
    {
      Geometry.Tolerance tolerance = Solvania.Renvevel.Geometry.Tolerance.Global;
      return this.IntersectWith(linearEntity, tolerance);
    }

    public bool IsCoplanarTo (PlanarEntity otherPlanarEntity)
    {
      Geometry.Tolerance tolerance = Solvania.Renvevel.Geometry.Tolerance.Global;
      return this.IsCoplanarTo (otherPlanarEntity, tolerance);
    }

    public bool IsParallelTo (PlanarEntity otherPlanarEntity)
    {
      Geometry.Tolerance tolerance = Solvania.Renvevel.Geometry.Tolerance.Global;
      return this.IsParallelTo (otherPlanarEntity, tolerance);
    }

    public bool IsParallelTo (LinearEntity3d linearEntity)
    {
      Geometry.Tolerance tolerance = Solvania.Renvevel.Geometry.Tolerance.Global;
      return this.IsParallelTo (linearEntity, tolerance);
    }

    public bool IsPerpendicularTo (PlanarEntity linearEntity)
    {
      Geometry.Tolerance tolerance = Solvania.Renvevel.Geometry.Tolerance.Global;
      return this.IsPerpendicularTo (linearEntity, tolerance);
    }

    public bool IsPerpendicularTo (LinearEntity3d linearEntity)
    {
      Geometry.Tolerance tolerance = Solvania.Renvevel.Geometry.Tolerance.Global;
      return this.IsPerpendicularTo (linearEntity, tolerance);
    }
  }
}
