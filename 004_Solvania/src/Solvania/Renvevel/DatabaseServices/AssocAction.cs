/*
 * Wraps a native associative action. Evaluate and the current evaluation callback are declared but
 * throw NotImplementedYet whenever used.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.EditorInput;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Customization;
using Solvania.Renvevel.ComponentModel;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices
{


	[Wrapper("AcDbAssocAction")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<AssocAction>))]
	public class AssocAction : DBObject
	{
		/// <summary>
		/// Narrows the base pointer to the action type. Assoc2dConstraintGroup shadows it with its
		/// own narrower cast.
		/// </summary>
		internal unsafe GcDbAssocAction* GetImpObj() => (GcDbAssocAction*)UnmanagedObject.ToPointer();
		protected internal AssocAction(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}
		/// <summary>
		/// Not virtual, so a call through an AssocAction reference throws even when the object is a
		/// subclass.
		/// </summary>
		public void Evaluate(AssocEvaluationCallback evaluationCallback)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}
		public AssocEvaluationCallback CurrentEvaluationCallback
		{
			get => throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}
	}
}
