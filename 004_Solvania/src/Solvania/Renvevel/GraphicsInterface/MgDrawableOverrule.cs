/*
 * Reserves 64 bytes in sequential layout for a native C++ class; one private Int64 names only the
 * first 8.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 64)]
  internal struct MgDrawableOverrule
  {
    private Int64 data;
  }
}
