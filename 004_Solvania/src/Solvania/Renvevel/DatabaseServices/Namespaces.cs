// Namespaces that the DatabaseServices files open and from which they use nothing: none of their types
// is in this library yet (some are in parts not yet in the build, some in no file here).
namespace Solvania.IO { }

namespace Solvania.Renvevel.Internal { }

namespace Solvania.Renvevel.Internal.DatabaseServices { }

namespace Solvania.Renvevel.EditorInput { }

namespace Solvania.Renvevel.Brep { }

namespace Solvania.Renvevel.Publishing { }

namespace Solvania.Renvevel.Customization { }

namespace Solvania.Renvevel.Windows { }

namespace Solvania.Renvevel.ApplicationServices { }
