/*
 * An abstract base for field evaluators bound to a native evaluator object. Subclasses report an
 * evaluator id, with or without a field, and implement Initialize, Compile, Evaluate and Format.
 * Compile and Evaluate also receive the Database and a FieldResult.
 */
using System.Windows;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[Wrapper("AcFdFieldEvaluator")]
internal abstract class FieldEvaluator : RXObject
{
	internal unsafe GcFdFieldEvaluator* GetImpObj()
	{
		return (GcFdFieldEvaluator*)UnmanagedObject.ToPointer();
	}

	internal FieldEvaluator(nint unmanagedPointer, bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}

	public abstract string EvaluatorId(Field pField);

	public abstract string EvaluatorId();

	public abstract void Initialize(Field pField);

	public abstract void Compile(Field pField, Database pDb, FieldResult result);

	public abstract void Evaluate(Field pField, int nContext, Database pDb, FieldResult pResult);

	public abstract string Format(Field pField);
}
