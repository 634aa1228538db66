/*
 * An abstract source of FieldEvaluator instances over a native loader object. Subclasses return an
 * evaluator for an id, or for a field in FindEvaluator, where an implementation may read and
 * overwrite the caller's id through the ref parameter.
 */
using System;
using System.Windows;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[Wrapper("AcFdFieldEvaluatorLoader")]
internal abstract class FieldEvaluatorLoader : RXObject
{
	internal unsafe GcFdFieldEvaluatorLoader* GetImpObj()
	{
		return (GcFdFieldEvaluatorLoader*)UnmanagedObject.ToPointer();
	}

	internal FieldEvaluatorLoader(nint unmanagedPointer, bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}

	public abstract FieldEvaluator GetEvaluator(string pszEvalId);

	public abstract FieldEvaluator FindEvaluator(Field pField, ref string pszEvalId);
}
