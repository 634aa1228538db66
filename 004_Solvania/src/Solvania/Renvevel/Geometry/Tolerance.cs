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
    /// Both fields stay zero unless set inside the assembly, since no public setter or constructor
    /// exists here.
    /// </summary>
    internal double m_equalVector;
    internal double m_equalPoint;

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
