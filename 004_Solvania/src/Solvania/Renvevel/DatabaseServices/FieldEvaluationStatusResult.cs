/*
 * Carries a field evaluation status together with an error code and message. The constructor sets
 * all three, and the read-only properties return them unchanged.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    public struct FieldEvaluationStatusResult
    {
        private int errorCode;

        private string errorMessage;

        private FieldEvaluationStatus status;

        public FieldEvaluationStatusResult(FieldEvaluationStatus s, int e, string m)
        {
            status = s;
            errorCode = e;
            errorMessage = m;
        }

        public int ErrorCode => errorCode;

        public string ErrorMessage => errorMessage;

        public FieldEvaluationStatus Status => status;
    }
}
