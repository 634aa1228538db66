/*
 * Stores four plane coefficients exactly as given: a, b and c read back as NormalX, NormalY and
 * NormalZ, and d as Offset.
 */
namespace Solvania.Renvevel.Geometry
{
  public struct PlanarEquationCoefficients
  {
    internal double m_a, m_b, m_c, m_d;

    public PlanarEquationCoefficients (double a, double b, double c, double d)
    {
      m_a = a;
      m_b = b;
      m_c = c;
      m_d = d;
    }

    public double NormalX { get {return m_a;} }
    public double NormalY { get {return m_b;} }
    public double NormalZ { get {return m_c;} }
    public double Offset { get {return m_d;} }
  }
}
