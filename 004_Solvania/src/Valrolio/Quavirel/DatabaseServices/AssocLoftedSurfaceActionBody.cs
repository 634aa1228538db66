/*
 * Wraps a native object as a managed subclass of AssocPathBasedSurfaceActionBody and accesses it
 * through GetImpObj's typed view of the inherited handle. Continuity (int) and bulge (double) are
 * each read and written per ProfileType. Every accessor has a short overload carrying only the
 * value and a long one that also carries expression and evaluatorId strings. The static
 * CreateInstance takes SubentRef cross sections, PathRef guides, a single PathRef path,
 * LoftOptions, parallel-looking int and double arrays, and an enable flag.
 */
using System;
using System.ComponentModel;

using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices;

[global::System.ComponentModel.TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.AssocLoftedSurfaceActionBody, GcDbMgd]], GcDbMgd")]
[global::Valrolio.Quavirel.Runtime.Wrapper("AcDbAssocLoftedSurfaceActionBody")]
public class AssocLoftedSurfaceActionBody : AssocPathBasedSurfaceActionBody
{
	/// <summary>
	/// Each value has its own bit (1, 2, 4, 8), so no two members overlap.
	/// AssocNetworkSurfaceActionBody also takes this enum as its selector, so renumbering or adding
	/// members changes both classes.
	/// </summary>
	public enum ProfileType
	{
		StartCrossSection = 1,
		EndCrossSection = 2,
		StartGuide = 4,
		EndGuide = 8
	}

	/// <summary>
	/// Reinterprets the inherited UnmanagedObject without checking it, and a zero handle gives a
	/// null pointer.
	/// </summary>
	internal unsafe GcDbAssocLoftedSurfaceActionBody* GetImpObj()
	{
		return (GcDbAssocLoftedSurfaceActionBody*)((void*)base.UnmanagedObject);
	}

	protected internal AssocLoftedSurfaceActionBody(IntPtr unmanagedObjPtr, bool autoDelete)
		: base(unmanagedObjPtr, autoDelete)
	{
		// The finally block disposes the base wrapper when the body exits before flag becomes
		// true.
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

	public int GetContinuity(ProfileType type)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// This overload returns the same int as the one-argument form and also hands back the
	/// expression and evaluatorId strings through out parameters.
	/// </summary>
	public int GetContinuity(ProfileType type, out string expression, out string evaluatorId)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public void SetContinuity(ProfileType type, int value)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// The setter pairs mirror the getters. The short form sets only the number, and the long form
	/// also passes expression and evaluatorId.
	/// </summary>
	public void SetContinuity(ProfileType type, int value, string expression, string evaluatorId)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public double GetBulge(ProfileType type)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// This overload has the same shape as the continuity one, except that the value is a double.
	/// </summary>
	public double GetBulge(ProfileType type, out string expression, out string evaluatorId)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public void SetBulge(ProfileType type, double value)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public void SetBulge(ProfileType type, double value, string expression, string evaluatorId)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// Cross sections are SubentRef items, while guides and the path are PathRef. Continuity values
	/// go in as an int[] and bulge values as a double[], rather than as one combined structure.
	/// </summary>
	public static ObjectId CreateInstance(ObjectId resultingSurfaceId, SubentRef[] crossSections, PathRef[] guideCurves, PathRef pathCurve, LoftOptions loftOptions, int[] continuityArray, double[] bulgeArray, bool bEnable)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}
}
