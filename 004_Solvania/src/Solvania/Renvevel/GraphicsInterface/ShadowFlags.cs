/*
 * Bit flags for shadows: with no bits set an entity casts and receives, and ShadowsIgnore (3) is
 * both other flags combined.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiSubEntityTraits::ShadowFlags")]
  [Flags]
  public enum ShadowFlags
  { 
    ShadowsCastAndReceive = 0,
    ShadowsDoesNotCast = 1,
    ShadowsDoesNotReceive = 2,
    ShadowsIgnore = 3
  }
}
