using System;

namespace Solvania.Renvevel.Geometry
{
  public partial struct Point3d
  {
    /// <summary>
    /// The distance between the two points.
    /// </summary>
    public double DistanceTo(Point3d point)
    {
      return Math.Sqrt((this - point).LengthSqrd);
    }
  }
}
