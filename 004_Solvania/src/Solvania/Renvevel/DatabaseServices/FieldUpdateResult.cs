/*
 * Pair of counters, NumFound and NumEvaluated, both zero in a default instance.
 */
namespace Solvania.Renvevel.DatabaseServices;

internal struct FieldUpdateResult
{
    public int NumFound;
    public int NumEvaluated;
}
