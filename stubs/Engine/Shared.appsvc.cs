// Build file, not a stand-in: the namespaces that 007 imports and whose folders are not in the build yet
// (DatabaseServices, GraphicsInterface), declared empty until they come in; delete this file then.
namespace Solvania.Renvevel.DatabaseServices { }
namespace Solvania.Renvevel.GraphicsInterface { }
