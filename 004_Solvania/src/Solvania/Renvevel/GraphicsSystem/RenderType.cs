/*
 * Lists render types 0 to 6; Count, 7, equals the number of types before it.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
  public enum RenderType
  {
    Main = 0,
    Sprite = 1,
    Direct = 2,
    Highlight = 3,
    HighlightSelection = 4,
    DirectTopmost = 5,
    Contrast = 6,
    Count = 7
  }
}
