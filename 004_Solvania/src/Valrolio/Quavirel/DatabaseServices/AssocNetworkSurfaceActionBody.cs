/*
 * Wraps a native object as a managed subclass of AssocPathBasedSurfaceActionBody. Its continuity
 * and bulge accessors match those of AssocLoftedSurfaceActionBody one for one and are keyed by
 * that class's ProfileType. The static CreateInstance differs from the lofted one in two ways:
 * both cross sections and guides are PathRef arrays, and there is no separate path curve or
 * options object.
 */
using System;
using System.ComponentModel;

using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices;

[global::System.ComponentModel.TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.AssocNetworkSurfaceActionBody, GcDbMgd]], GcDbMgd")]
[global::Valrolio.Quavirel.Runtime.Wrapper("AcDbAssocNetworkSurfaceActionBody")]
public class AssocNetworkSurfaceActionBody : AssocPathBasedSurfaceActionBody
{
	/// <summary>
	/// A zero inherited handle turns into a null typed pointer, because the cast does not check.
	/// </summary>
	internal unsafe GcDbAssocNetworkSurfaceActionBody* GetImpObj()
	{
		return (GcDbAssocNetworkSurfaceActionBody*)((void*)base.UnmanagedObject);
	}

	protected internal AssocNetworkSurfaceActionBody(IntPtr unmanagedObjPtr, bool autoDelete)
		: base(unmanagedObjPtr, autoDelete)
	{
		// If the try block throws before flag is set, the finally block disposes the base wrapper.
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
	/// The selector type belongs to the lofted class, so both classes share one set of profile
	/// values, and a change there changes the valid arguments here.
	/// </summary>
	public int GetContinuity(AssocLoftedSurfaceActionBody.ProfileType type)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// The out strings are returned alongside the int, and the one-argument overload omits them.
	/// </summary>
	public int GetContinuity(AssocLoftedSurfaceActionBody.ProfileType type, out string expression, out string evaluatorId)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public void SetContinuity(AssocLoftedSurfaceActionBody.ProfileType type, int value)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public void SetContinuity(AssocLoftedSurfaceActionBody.ProfileType type, int value, string expression, string evaluatorId)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public double GetBulge(AssocLoftedSurfaceActionBody.ProfileType type)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public double GetBulge(AssocLoftedSurfaceActionBody.ProfileType type, out string expression, out string evaluatorId)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// The short overload sets only the double, and the four-argument one also passes expression
	/// and evaluatorId.
	/// </summary>
	public void SetBulge(AssocLoftedSurfaceActionBody.ProfileType type, double value)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public void SetBulge(AssocLoftedSurfaceActionBody.ProfileType type, double value, string expression, string evaluatorId)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// Cross sections and guides are both PathRef arrays here, followed by int continuity values,
	/// double bulge values and the enable flag.
	/// </summary>
	public static ObjectId CreateInstance(ObjectId resultingSurfaceId, PathRef[] crossSections, PathRef[] guideCurves, int[] continuityArray, double[] bulgeArray, bool bEnable)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}
}
