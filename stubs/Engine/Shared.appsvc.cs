// Build file, not a stand-in: the namespaces that 007 and 008 import and that the geometry, dbcore and
// gi branches fill (Colors, Geometry, DatabaseServices, GraphicsInterface), declared empty until those
// branches are merged; delete this file at that merge.
namespace Solvania.Renvevel.Colors { }
namespace Solvania.Renvevel.Geometry { }
namespace Solvania.Renvevel.DatabaseServices { }
namespace Solvania.Renvevel.GraphicsInterface { }
