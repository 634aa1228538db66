/*
 * Asks the host whether a drawing object belongs to the current reference-edit working set or to
 * the array item being edited.
 */
using Solvania.Renvevel.DatabaseServices;

namespace Solvania.Renvevel
{
    internal partial class RibbonInterface
    {
        public bool isObjInRefEditWorkset(ObjectId id) => Module1.gcedIsInRefEditWorkset(id.OldIdPtr);

        public bool isObjInArrayEditItem(ObjectId id) => Module1.gcedIsInArrayEditItem(id.OldIdPtr);
    }
}
