/*
 * Wraps a native object as a managed AssocActionParam subclass and uses GetImpObj's typed view of
 * the inherited UnmanagedObject handle. It exposes a read-only CompoundObjectId property and a
 * getter that returns an array of FaceRef. It also has two SetFaceRef overloads: one takes only
 * the reference, and the other adds separate read and write dependency flags.
 */
using System;
using System.ComponentModel;

using Valrolio.Quavirel.Geometry;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices;

[global::System.ComponentModel.TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.AssocFaceActionParam, GcDbMgd]], GcDbMgd")]
[global::Valrolio.Quavirel.Runtime.Wrapper("AcDbAssocFaceActionParam")]
public class AssocFaceActionParam : AssocActionParam
{
	/// <summary>
	/// This is a plain reinterpretation of the base handle, and a zero handle yields a null
	/// pointer.
	/// </summary>
	internal unsafe GcDbAssocFaceActionParam* GetImpObj()
	{
		return (GcDbAssocFaceActionParam*)((void*)base.UnmanagedObject);
	}

	protected internal AssocFaceActionParam(IntPtr unmanagedObjPtr, bool autoDelete)
		: base(unmanagedObjPtr, autoDelete)
	{
		// If the body throws before flag is set, the finally block disposes the base wrapper, so a
		// constructor that does not complete leaves no live wrapper behind.
		bool flag = false;
		try
		{
			throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
		}
		finally
		{
			if (!flag)
			{
				base.Dispose(true);
			}
		}
	}

	public CompoundObjectId DependentOnCompoundObject
	{
		get
		{
			throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
		}
	}

	/// <summary>
	/// The getter returns an array even though each setter takes a single FaceRef, so a caller
	/// cannot assume the array has exactly one element.
	/// </summary>
	public FaceRef[] GetFaceRef()
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public void SetFaceRef(FaceRef faceRef)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// The two bool flags are independent, so a reference can be marked as read, write, both or
	/// neither.
	/// </summary>
	public void SetFaceRef(FaceRef faceRef, bool isReadDependency, bool isWriteDependency)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}
}
