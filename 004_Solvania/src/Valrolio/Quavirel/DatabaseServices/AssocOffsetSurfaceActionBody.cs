/*
 * Wraps a native object as a managed subclass of AssocSurfaceActionBody, and GetImpObj gives a
 * typed pointer view of the inherited handle. A double distance is exposed both as a plain
 * Distance property and as Get/Set calls that also carry expression and evaluatorId strings. The
 * static CreateInstance takes a resulting surface id, one input surface id, a distance and an
 * enable flag, and returns an ObjectId.
 */
using System;
using System.ComponentModel;

using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices;

[global::System.ComponentModel.TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.AssocOffsetSurfaceActionBody, GcDbMgd]], GcDbMgd")]
[global::Valrolio.Quavirel.Runtime.Wrapper("AcDbAssocOffsetSurfaceActionBody")]
public class AssocOffsetSurfaceActionBody : AssocSurfaceActionBody
{
	/// <summary>
	/// The inherited handle is cast directly, so a zero handle yields a null pointer.
	/// </summary>
	internal unsafe GcDbAssocOffsetSurfaceActionBody* GetImpObj()
	{
		return (GcDbAssocOffsetSurfaceActionBody*)((void*)base.UnmanagedObject);
	}

	protected internal AssocOffsetSurfaceActionBody(IntPtr unmanagedObjPtr, bool autoDelete)
		: base(unmanagedObjPtr, autoDelete)
	{
		// The finally block disposes the base wrapper whenever flag is still false on exit, which
		// covers every exception thrown from the body.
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
	/// The strings come back through out parameters, and the distance itself is the return value.
	/// </summary>
	public double GetDistance(out string expression, out string evaluatorId)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public void SetDistance(double distance, string expression, string evaluatorId)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// This is the only CreateInstance in these classes that takes a plain number in place of path
	/// or profile inputs.
	/// </summary>
	public static ObjectId CreateInstance(ObjectId resultingSurfaceId, ObjectId inputSurfaceId, double distance, bool bEnable)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public double Distance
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
