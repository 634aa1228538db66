/*
 * Wraps the engine's standard text style id for a native database in an IntPtr.
 */
using System;

namespace Solvania.Renvevel.DatabaseServices
{
    public sealed partial class SymbolUtilityServices
    {
        private static unsafe IntPtr acdbSymUtilServicesGetTextStyleStandardId(GcDbDatabase* db)
        {
            return new IntPtr(Module1.DbTextStyleStandardId(db));
        }
    }
}
