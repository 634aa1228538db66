namespace Solvania {
namespace Renvevel {
namespace DatabaseServices
{
/// <summary>
/// This class implements an assoc network evaluation callback object.
/// This should only be used internally.
/// </summary>

internal sealed class ImpAssocEvaluationCallback : AssocEvaluationCallback
{
	/// <summary>
	/// The constructor body is empty, so the pointer and the autoDelete flag are not stored
	/// anywhere.
	/// </summary>
	public unsafe ImpAssocEvaluationCallback(GcDbAssocEvaluationCallback* unmanagedObjPtr, bool autoDelete)
	{
	}
}
}
}
}
