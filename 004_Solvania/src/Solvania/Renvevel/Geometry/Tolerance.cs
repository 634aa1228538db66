using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  /// <summary>
  /// Manages an equality tolerance for geometric entities.
  /// </summary>
  [Wrapper("AcGeTol")]
  public struct Tolerance
  {
    /// <summary>
    /// Both fields are set only by the constructor, since no public setter exists here.
    /// </summary>
    internal double m_equalVector;
    internal double m_equalPoint;

    public Tolerance(double equalVector, double equalPoint)
    {
      m_equalVector = equalVector;
      m_equalPoint = equalPoint;
    }

    /// <summary>
    /// The engine's global tolerance (AcGeContext::gTol): 1e-10 for points and for vectors.
    /// </summary>
    public static Tolerance Global
    {
      get
      {
        return new Tolerance(1E-10, 1E-10);
      }
    }

    /// <summary>
    /// Returns the tolerance for comparing points.
    /// </summary>
    public double EqualPoint {
      get {
        return m_equalPoint;
      }
    }

    /// <summary>
    /// Returns the tolerance for comparing vectors.
    /// </summary>
    public double EqualVector {
      get {
        return m_equalVector;
      }
    }
  }
}
