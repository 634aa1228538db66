/*
 * Sealed, internal subclass of AssocEvaluationCallback that is bound to a native
 * GcDbAssocEvaluationCallback pointer. The constructor passes that pointer and the autoDelete flag
 * straight to the base. The class overrides the base callbacks for beginning and ending an
 * action's evaluation, each with and without an object. It also overrides the callbacks for asking
 * whether to cancel and for reporting an action's error status.
 */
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
	/// The base keeps the pointer and the autoDelete flag.
	/// </summary>
	public unsafe ImpAssocEvaluationCallback(GcDbAssocEvaluationCallback* unmanagedObjPtr, bool autoDelete)
		: base(unmanagedObjPtr, autoDelete)
	{
	}

	/// <summary>
	/// Receives the error status for an action together with the object id, the object and a raw
	/// IntPtr of extra error information.
	/// </summary>
	public override void SetActionEvaluationErrorStatus(AssocAction action, Solvania.Renvevel.Runtime.ErrorStatus errorStatus, ObjectId objectId, DBObject obj, System.IntPtr errorInfo)
	{
		throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public override bool CancelActionEvaluation()
	{
		throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public override void BeginActionEvaluation(AssocAction action)
	{
		throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// Besides the action, it takes the object id, two flags saying whether the object is going to
	/// be used or modified, and a substitute DBObject.
	/// </summary>
	public override void BeginActionEvaluationUsingObject(AssocAction pAction, ObjectId objectId, bool objectIsGoingToBeUsed, bool objectIsGoingToBeModified, DBObject substituteObject)
	{
		throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public override void EndActionEvaluation(AssocAction action)
	{
		throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// Counterpart that closes evaluation of an action using an object, taking that object's id and
	/// the DBObject itself.
	/// </summary>
	public override void EndActionEvaluationUsingObject(AssocAction action, ObjectId objectId, DBObject obj)
	{
		throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
	}
}
}
}
}
