/*
 * Says whether rendering stops on reaching a render level (0) or a render time (1).
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiQuitCondition")]
  public enum RapidRTQuitCondition
  {
    ERenderLevel = 0,
    ERenderTime = 1
  }
}
