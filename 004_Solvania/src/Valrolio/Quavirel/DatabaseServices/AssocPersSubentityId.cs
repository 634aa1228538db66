/*
 * Defines an abstract RXObject-derived base with two abstract members, SubentType and IsNull,
 * along with a set of virtual members covering comparison, transient id lookup, auditing, DWG and
 * DXF filing, and mirroring. Two static factories return a newly created instance through a ref
 * parameter, reading from a DwgFiler with a Database or from a DxfFiler. An internal subclass,
 * ImpAssocPersSubentityId, supplies both abstract members so the type can be instantiated inside
 * this assembly.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices;

[Wrapper("AcDbAssocPersSubentId")]
[global::System.ComponentModel.TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.AssocPersSubentityId, GcDbMgd]], GcDbMgd")]
public abstract class AssocPersSubentityId : RXObject
{
	/// <summary>
	/// Every concrete subclass must implement this, and here that is ImpAssocPersSubentityId.
	/// </summary>
	public abstract SubentityType SubentType(Entity entity);

	/// <summary>
	/// The getter's bool is marshalled as one byte, and the attribute is repeated on the override.
	/// </summary>
	public abstract bool IsNull { [return: MarshalAs(UnmanagedType.U1)] get; }

	/// <summary>
	/// Reinterprets the inherited handle without a check, so a zero handle gives a null pointer.
	/// </summary>
	internal unsafe GcDbAssocPersSubentId* GetImpObj()
	{
		return (GcDbAssocPersSubentId*)((void*)base.UnmanagedObject);
	}

	/// <summary>
	/// As in the other wrappers, flag stays false unless the body completes, and the finally block
	/// then disposes the base wrapper before the exception propagates.
	/// </summary>
	protected internal AssocPersSubentityId(IntPtr unmanagedObjPtr, bool autoDelete)
		: base(unmanagedObjPtr, autoDelete)
	{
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
	/// This method takes the Entity as well as the other id, so the comparison is made in the
	/// context of a specific entity, not on the ids alone.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public virtual bool IsEqualTo(Entity entity, AssocPersSubentityId other)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// The result comes back through a ref parameter, so whatever the caller passed in may be
	/// overwritten. This overload needs a Database, while the DXF one does not.
	/// </summary>
	public static void CreateObjectAndDwgInFields(Database database, DwgFiler filer, ref AssocPersSubentityId createdPersSubentId)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public static void CreateObjectAndDxfInFields(DxfFiler filer, ref AssocPersSubentityId createdPersSubentId)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// TransientSubentCount takes the same Entity argument, so an override of one should stay
	/// consistent with the other.
	/// </summary>
	public virtual SubentityId[] GetTransientSubentIds(Entity entity)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public virtual int TransientSubentCount(Entity entity)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public virtual void Audit(AuditInfo auditInfo)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// The DWG and DXF filer methods come in In/Out pairs, and all four are virtual so a subclass
	/// can extend them.
	/// </summary>
	public virtual void DwgInFields(DwgFiler filer)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public virtual void DwgOutFields(DwgFiler filer)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public virtual void DxfInFields(DxfFiler filer)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	public virtual void DxfOutFields(DxfFiler filer)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// Takes the mirrored entity as its only argument and returns nothing, so any effect stays
	/// inside the object.
	/// </summary>
	public virtual void Mirror(Entity mirroredEntity)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}
}

/// <summary>
/// Internal concrete subclass whose public constructor forwards the pointer and autoDelete flag
/// unchanged to the abstract base.
/// </summary>
internal class ImpAssocPersSubentityId : AssocPersSubentityId
{
	public ImpAssocPersSubentityId(IntPtr unmanagedObjPtr, bool autoDelete)
		: base(unmanagedObjPtr, autoDelete)
	{
	}

	public override SubentityType SubentType(Entity entity)
	{
		throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
	}

	/// <summary>
	/// sealed override stops any further subclass from replacing IsNull, while SubentType stays
	/// overridable.
	/// </summary>
	public sealed override bool IsNull
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			throw new global::Valrolio.Quavirel.Runtime.Exception(global::Valrolio.Quavirel.Runtime.ErrorStatus.NotImplementedYet);
		}
	}
}
