/*
 * Two profile curve kinds, LineSeg (0) and Arc (1), numbered by their declaration order.
 */
namespace Solvania.Renvevel.Runtime {
    public enum ProfileCurveType
    {
        LineSeg,
        Arc
    }
}
