/*
 * Holds evaluator lookup hooks whose base versions return null for any id or field. Subclasses
 * inside the assembly may override them, and callers must treat null as no evaluator found.
 */
using System;
using System.Windows;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices.Internal;

public class FieldEngine
{
	public static int EvaluationOption
	{
		get
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		set
		{
			throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
	}

	internal virtual FieldEvaluator GetEvaluator(string pszEvalId)
	{
		return null;
	}

	internal virtual FieldEvaluator FindEvaluator(Field pField, ref string pszEvalId)
	{
		return null;
	}
}
