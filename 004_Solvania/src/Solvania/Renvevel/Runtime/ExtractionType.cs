/*
 * Names two extraction modes, OutLine and AllLine, numbered 0 and 1 by their declaration order.
 */
namespace Solvania.Renvevel.Runtime {
    public enum ExtractionType
    {
        OutLine,
        AllLine,
    }
}
