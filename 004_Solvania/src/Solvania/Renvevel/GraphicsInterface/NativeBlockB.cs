/*
 * Reserves 16 bytes in sequential layout for a native C++ class; one private Int64 names the first
 * 8.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  internal struct NativeBlockB
  {
    private Int64 data;
  }
}
