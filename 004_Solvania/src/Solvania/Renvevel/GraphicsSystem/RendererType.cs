/*
 * Picks renderer: default 0, software 1 or 2, full render 3, selection 4.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
  public enum RendererType
  {
    Default = 0,
    FullRender = 3,
    SelectionRender = 4,
    Software = 1,
    SoftwareNewViewsOnly = 2
  }
}
