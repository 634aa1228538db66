/*
 * Wraps a native object as a managed subclass of AssocPathBasedSurfaceActionBody and reaches the
 * native side through GetImpObj, which reinterprets the inherited UnmanagedObject handle as a
 * typed pointer. Its double-valued members come in two shapes: Get/Set pairs that carry the number
 * together with an expression string and an evaluatorId string, and the plain Height and
 * TaperAngle properties of the same type. A static CreateInstance takes a resulting surface id, an
 * input PathRef, a direction vector, sweep options and an enable flag, and returns an ObjectId.
 */
using System;
using System.ComponentModel;

using Valrolio.Quavirel.Geometry;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices;

/// <summary>
/// The provider is given as an assembly-qualified type name in a string, so TypeDescriptor resolves
/// it by name at run time; a misspelt name is not caught at compile time.
/// </summary>
[global::System.ComponentModel.TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.AssocExtrudedSurfaceActionBody, GcDbMgd]], GcDbMgd")]
[global::Valrolio.Quavirel.Runtime.Wrapper("AcDbAssocExtrudedSurfaceActionBody")]
public class AssocExtrudedSurfaceActionBody : AssocPathBasedSurfaceActionBody
{
	/// <summary>
	/// The handle is cast through void* with no check, so a zero UnmanagedObject comes back as a
	/// null pointer that the caller must test before dereferencing.
	/// </summary>
	internal unsafe GcDbAssocExtrudedSurfaceActionBody* GetImpObj()
	{
		return (GcDbAssocExtrudedSurfaceActionBody*)((void*)base.UnmanagedObject);
	}

	protected internal AssocExtrudedSurfaceActionBody(IntPtr unmanagedObjPtr, bool autoDelete)
		: base(unmanagedObjPtr, autoDelete)
	{
		// flag starts false and is only meant to become true once the body completes. The finally
		// block reads it, so any exception that leaves the try disposes the base wrapper before
		// the exception reaches the caller.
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

	/// <summary>
	/// The number is the return value, and the two strings come back through out parameters, so the
	/// caller needs both variables declared even when only the number is wanted.
	/// </summary>
	public double GetTaperAngle(out string expression, out string evaluatorId)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public void SetTaperAngle(double taperAngle, string expression, string evaluatorId)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public double GetHeight(out string expression, out string evaluatorId)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public void SetHeight(double height, string expression, string evaluatorId)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// Arguments run result first, then inputs: the resulting surface id, the PathRef to sweep, the
	/// direction vector, the SweepOptions, and finally the enable flag.
	/// </summary>
	public static ObjectId CreateInstance(ObjectId resultingSurfaceId, PathRef inputPath, Vector3d directionVec, SweepOptions sweepOptions, bool enable)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public double Height
	{
		get
		{
			throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
		}
		set
		{
			throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
		}
	}

	public double TaperAngle
	{
		get
		{
			throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
		}
		set
		{
			throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
		}
	}
}
