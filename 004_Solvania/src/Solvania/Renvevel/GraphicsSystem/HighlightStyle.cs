/*
 * Has one highlight style, dashed, at 0, so it is also the default.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
  public enum HighlightStyle
  {
    HighlightDashed = 0
  }
}
