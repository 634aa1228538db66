/*
 * Value type pairing a font name with a TrueType flag. The fields are internal, so outside this
 * assembly a Font is read-only once built, and default(Font) has a null Name and IsTrueType false.
 */
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Colors;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices

{
  public struct Font
  {
    internal bool m_isTrueType;
    internal string m_name;

    public Font(string name, [MarshalAs(UnmanagedType.U1)] bool isTrueType)
    {
      this.m_name = name;
      this.m_isTrueType = isTrueType;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsTrueType => this.m_isTrueType;

    public string Name => this.m_name;
  }
}
