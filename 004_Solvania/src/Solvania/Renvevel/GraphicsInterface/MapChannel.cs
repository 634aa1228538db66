/*
 * Selects vertex data channels: all channels at 0, map channels at 1.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiVertexData::MapChannel")]
  public enum MapChannel
  { 
    AllChannels = 0,
    MapChannels = 1
  }
}
