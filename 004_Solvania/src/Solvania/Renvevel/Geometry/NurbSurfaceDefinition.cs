/*
 * Value type holding a NURBS surface definition: per-direction degrees, props values and
 * control-point counts, plus control points, weights and U and V knot collections, all exposed
 * read-only. The fields are internal, so code in this assembly fills them. init gives the four
 * collection fields fresh empty instances; without it, a default value leaves them null.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.Geometry
{
  public struct NurbSurfaceDefinition
  {
    internal Point3dCollection controlPoints;
    internal int degreeInU;
    internal int degreeInV;
    internal int numControlPointsInU;
    internal int numControlPointsInV;
    internal int propsInU;
    internal int propsInV;
    internal KnotCollection uKnots;
    internal KnotCollection vKnots;
    internal DoubleCollection weights;

    internal void init()
    {
      this.controlPoints = new Point3dCollection();
      this.weights = new DoubleCollection();
      this.uKnots = new KnotCollection();
      this.vKnots = new KnotCollection();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      // Any other type, including null, fails the is test and returns false before the unboxing
      // cast.
      if (!(obj is NurbSurfaceDefinition))
        return false;
      return this.IsEqualTo((NurbSurfaceDefinition) obj);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(NurbSurfaceDefinition a)
    {
      // The six integer fields are compared first, and the expression stops at the first mismatch.
      // The four collection fields are then compared with whatever == operator their types define.
      return this.degreeInU == a.degreeInU && this.degreeInV == a.degreeInV && this.propsInU == a.propsInU && this.propsInV == a.propsInV && this.numControlPointsInU == a.numControlPointsInU && this.numControlPointsInV == a.numControlPointsInV && this.controlPoints == a.controlPoints && this.weights == a.weights && this.uKnots == a.uKnots && this.vKnots == a.vKnots;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(NurbSurfaceDefinition a, NurbSurfaceDefinition b)
    {
      // Both operators route through IsEqualTo, so ==, != and Equals all apply the same rule.
      return a.IsEqualTo(b);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(NurbSurfaceDefinition a, NurbSurfaceDefinition b)
    {
      return !a.IsEqualTo(b);
    }

    public Point3dCollection ControlPoints
    {
      get
      {
        return this.controlPoints;
      }
    }

    public DoubleCollection Weights
    {
      get
      {
        return this.weights;
      }
    }

    public KnotCollection UKnots
    {
      get
      {
        return this.uKnots;
      }
    }

    public KnotCollection VKnots
    {
      get
      {
        return this.vKnots;
      }
    }

    public int DegreeInU
    {
      get
      {
        return this.degreeInU;
      }
    }

    public int DegreeInV
    {
      get
      {
        return this.degreeInV;
      }
    }

    public int PropertiesInU
    {
      get
      {
        return this.propsInU;
      }
    }

    public int PropertiesInV
    {
      get
      {
        return this.propsInV;
      }
    }

    public int NumberOfControlPointsInU
    {
      get
      {
        return this.numControlPointsInU;
      }
    }

    public int NumberOfControlPointsInV
    {
      get
      {
        return this.numControlPointsInV;
      }
    }
  }
}
