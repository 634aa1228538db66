/*
 * Evaluation outcomes, each a distinct bit from NotYetEvaluated 0x1 to OtherError 0x40; none is 0.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

public enum FieldEvaluationStatus
{
    NotYetEvaluated = 0x1,
    Success = 0x2,
    EvaluatorNotFound = 0x4,
    SyntaxError = 0x8,
    InvalidCode = 0x10,
    InvalidContext = 0x20,
    OtherError = 0x40
}
