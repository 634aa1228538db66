/*
 * Picks which edges are drawn: none at 0, isolines at 1, facet edges at 2.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
  [Wrapper("AcGiVisualStyleProperties::EdgeModel")]
  public enum VSEdgeModel
  {
    NoEdges = 0,
    Isolines = 1,
    FacetEdges = 2
  }
}
