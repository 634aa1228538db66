/*
 * Derives from DBObject, and apart from a pass-through constructor it has only static members.
 * They add, remove and list AssocEvaluationCallback entries, each tied to an int order. Others
 * take a Database to test it or audit it, and Initialize takes no arguments. Because every
 * operation is static, callers use the class without holding an instance.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices;

[Wrapper("AcDbAssocManager")]
[global::System.ComponentModel.TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.AssocManager, GcDbMgd]], GcDbMgd")]
public class AssocManager : DBObject
{
	/// <summary>
	/// Hands the native pointer and autoDelete flag straight to DBObject, and the class adds no
	/// state of its own.
	/// </summary>
	protected internal AssocManager(IntPtr unmanagedObjPtr, bool autoDelete)
		: base(unmanagedObjPtr, autoDelete)
	{
	}

	public static AssocEvaluationCallback GlobalEvaluationMultiCallback()
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// The bool result is marshalled as a single byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool HasAssocNetwork(Database database)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// The callback is passed together with an int order, and the matching remove call takes only
	/// the callback.
	/// </summary>
	public static void AddGlobalEvaluationCallback(AssocEvaluationCallback callback, int order)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// The bool chooses between the whole database and a narrower traversal.
	/// </summary>
	public static void AuditAssociativeData(Database database, bool traverseWholeDatabase)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// Both parameters are passed by ref, so the method may replace the caller's ArrayList
	/// references rather than only fill them. The lists hold object entries that the caller must
	/// cast.
	/// </summary>
	public static void GetGlobalEvaluationCallbacks(ref ArrayList callbacks, ref ArrayList orders)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public static void Initialize()
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public static void RemoveGlobalEvaluationCallback(AssocEvaluationCallback callback)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}
}
