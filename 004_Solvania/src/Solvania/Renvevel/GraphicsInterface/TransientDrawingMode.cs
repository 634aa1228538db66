/*
 * Lists transient drawing modes 0 to 5; Count, 6, equals the number of modes before it.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  public enum TransientDrawingMode
  {
    Main = 0,
    Sprite = 1,
    DirectShortTerm = 2,
    Highlight = 3,
    DirectTopmost = 4,
    Contrast = 5,
    Count = 6
  }
}
