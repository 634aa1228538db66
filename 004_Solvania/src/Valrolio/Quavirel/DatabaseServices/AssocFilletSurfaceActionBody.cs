/*
 * Wraps a native object as a managed subclass of AssocSurfaceActionBody, and GetImpObj gives a
 * typed pointer view of the inherited UnmanagedObject handle. Its members fall into four groups.
 * Hint points are set together with a view direction. Handle data comes back through four out
 * parameters. A radius is exposed both as a plain property and as Get/Set calls that also carry
 * expression and evaluatorId strings. A FilletTrimMode is exposed as a property. The static
 * CreateInstance takes two input surface ids, each followed by its own pick point, plus radius,
 * trim mode, view direction and an enable flag, and returns an ObjectId.
 */
using System;
using System.ComponentModel;

using Valrolio.Quavirel.Geometry;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices;

[global::System.ComponentModel.TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.AssocFilletSurfaceActionBody, GcDbMgd]], GcDbMgd")]
[global::Valrolio.Quavirel.Runtime.Wrapper("AcDbAssocFilletSurfaceActionBody")]
public class AssocFilletSurfaceActionBody : AssocSurfaceActionBody
{
	/// <summary>
	/// No validation is done; a zero inherited handle becomes a null typed pointer.
	/// </summary>
	internal unsafe GcDbAssocFilletSurfaceActionBody* GetImpObj()
	{
		return (GcDbAssocFilletSurfaceActionBody*)((void*)base.UnmanagedObject);
	}

	protected internal AssocFilletSurfaceActionBody(IntPtr unmanagedObjPtr, bool autoDelete)
		: base(unmanagedObjPtr, autoDelete)
	{
		// The flag and finally pair disposes the base wrapper whenever the constructor body exits
		// by exception before flag is set.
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

	public Point3d[] GetHintPoints()
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// The setter takes a view vector alongside the points, while GetHintPoints returns only the
	/// points.
	/// </summary>
	public void SetHintPoints(Point3d[] hintPoints, Vector3d viewDir)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public double GetRadius(out string expression, out string evaluatorId)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public void SetRadius(double radius, string expression, string evaluatorId)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// All four results come back through out parameters in the order point, direction, centre
	/// point, normal, so the two Point3d and the two Vector3d arguments must not be swapped at the
	/// call site.
	/// </summary>
	public void GetFilletHandleData(out Point3d pt, out Vector3d dir, out Point3d cenPt, out Vector3d normal)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// Each pick point sits right after the surface id it is listed with, and the same layout
	/// repeats for the second surface before the shared radius, trim mode, view direction and
	/// enable flag.
	/// </summary>
	public static ObjectId CreateInstance(ObjectId resultingSurfaceId, ObjectId inputSurfaceId1, Point3d pickPt1, ObjectId inputSurfaceId2, Point3d pickPt2, double radius, FilletTrimMode trimMode, Vector3d viewDir, bool bEnable)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public FilletTrimMode TrimMode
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

	public double Radius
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
