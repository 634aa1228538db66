namespace Solvania.Renvevel.Geometry
{
  public partial struct Vector3d
  {
    /// <summary>
    /// A vector with the three coordinates of a native vector.
    /// </summary>
    internal unsafe Vector3d(GcGeVector3d* vector)
    {
      double* xyz = (double*)vector;
      m_x = xyz[0];
      m_y = xyz[1];
      m_z = xyz[2];
    }
  }
}
