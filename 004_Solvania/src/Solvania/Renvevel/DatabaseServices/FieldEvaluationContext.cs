/*
 * Evaluation contexts, each a distinct bit from 0x1 (Open) to 0x40 (Preview).
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

public enum FieldEvaluationContext
{
    Open = 0x1,
    Save = 0x2,
    Plot = 0x4,
    Etransmit = 0x8,
    Regen = 0x10,
    Demand = 0x20,
    Preview = 0x40
}
