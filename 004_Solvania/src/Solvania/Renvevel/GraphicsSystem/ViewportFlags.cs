/*
 * Internal bit flags; DependentViewport (1) and DependentGeometry (2) can be combined.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
  [Flags]
  internal enum ViewportFlags
  { 
    DependentViewport = 1,
    DependentGeometry = 2
  }
}
