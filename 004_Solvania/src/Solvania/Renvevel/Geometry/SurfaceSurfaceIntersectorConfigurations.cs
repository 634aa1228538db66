/*
 * Value type describing one surface-surface intersection result: a dimension, an intersection
 * type, and left and right configurations for each of the two surfaces. The fields are internal
 * and are filled by code in this assembly. The public properties only read them, and equality
 * compares all six fields.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.Geometry
{
  public struct SurfaceSurfaceIntersectorConfigurations
  {
    internal int dim;
    internal SurfaceSurfaceIntersectorType intType;
    internal SurfaceSurfaceIntersectorConfiguration surf1Left;
    internal SurfaceSurfaceIntersectorConfiguration surf1Right;
    internal SurfaceSurfaceIntersectorConfiguration surf2Left;
    internal SurfaceSurfaceIntersectorConfiguration surf2Right;

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      // A null or non-matching object fails the is test, so Equals returns false without unboxing.
      if (!(obj is SurfaceSurfaceIntersectorConfigurations))
        return false;
      return this.IsEqualTo((SurfaceSurfaceIntersectorConfigurations) obj);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsEqualTo(SurfaceSurfaceIntersectorConfigurations a)
    {
      // The four side configurations are compared first, then the type and the dimension, and
      // evaluation stops at the first mismatch.
      return this.surf1Left == a.surf1Left && this.surf1Right == a.surf1Right && this.surf2Left == a.surf2Left && this.surf2Right == a.surf2Right && this.intType == a.intType && this.dim == a.dim;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(SurfaceSurfaceIntersectorConfigurations a, SurfaceSurfaceIntersectorConfigurations b)
    {
      // Both operators defer to IsEqualTo, which keeps ==, != and Equals consistent.
      return a.IsEqualTo(b);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(SurfaceSurfaceIntersectorConfigurations a, SurfaceSurfaceIntersectorConfigurations b)
    {
      return !a.IsEqualTo(b);
    }

    public int Dimension
    {
      get
      {
        return this.dim;
      }
    }

    public SurfaceSurfaceIntersectorType IntersectionType
    {
      get
      {
        return this.intType;
      }
    }

    /// <summary>
    /// Surface2Left is declared before Surface1Right, and each property returns the field for the
    /// same surface and side.
    /// </summary>
    public SurfaceSurfaceIntersectorConfiguration Surface1Left
    {
      get
      {
        return this.surf1Left;
      }
    }

    public SurfaceSurfaceIntersectorConfiguration Surface2Left
    {
      get
      {
        return this.surf2Left;
      }
    }

    public SurfaceSurfaceIntersectorConfiguration Surface1Right
    {
      get
      {
        return this.surf1Right;
      }
    }

    public SurfaceSurfaceIntersectorConfiguration Surface2Right
    {
      get
      {
        return this.surf2Right;
      }
    }
  }
}
