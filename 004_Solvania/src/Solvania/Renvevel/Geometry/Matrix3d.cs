using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  /// <summary>
  /// A 4x4 transformation matrix, stored row by row as the native AcGeMatrix3d.
  /// </summary>
  [Wrapper("AcGeMatrix3d")]
  public unsafe struct Matrix3d
  {
    internal fixed double m_entry[16];

    public static Matrix3d Identity
    {
      get
      {
        Matrix3d m = new Matrix3d();
        for (int i = 0; i < 4; i++)
          m.m_entry[i * 5] = 1.0;
        return m;
      }
    }
  }
}
