/*
 * Wraps a native GcDbAssocSimplePersSubentId as an AssocPersSubentityId. It overrides the base
 * members for subentity lookup, comparison, filing and audit. The constructor forwards to the base
 * without throwing. Every override, the new virtual SubentId and the sealed IsNull getter throw a
 * Solvania.Renvevel.Runtime.Exception with ErrorStatus.NotImplementedYet.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbAssocSimplePersSubentId")]
	[TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocSimplePersSubentId>))]
	public class AssocSimplePersSubentId : AssocPersSubentityId
	{
		/// <summary>
		/// Reinterprets the handle in UnmanagedObject as a GcDbAssocSimplePersSubentId pointer,
		/// unchecked.
		/// </summary>
		internal unsafe GcDbAssocSimplePersSubentId* GetImpObj()
		{
			return (GcDbAssocSimplePersSubentId*)this.UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// Does not throw, so instances can be created even though their members throw.
		/// </summary>
		protected internal AssocSimplePersSubentId(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}

		/// <summary>
		/// Throws for every entity, including null, instead of returning a count.
		/// </summary>
		public override int TransientSubentCount([In] Entity entity)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		public override SubentityType SubentType([In] Entity entity)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Declared virtual, not override, so it adds a new overridable member here; it throws
		/// NotImplementedYet.
		/// </summary>
		public virtual SubentityId SubentId([In] Entity entity)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsEqualTo([In] Entity entity, [MarshalAs(UnmanagedType.Interface)] [In] AssocPersSubentityId other)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Both DWG filing overrides throw before the filer is used, so nothing is written or read.
		/// </summary>
		public override void DwgOutFields([MarshalAs(UnmanagedType.Interface)] [In] DwgFiler filer)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		public override void DwgInFields([MarshalAs(UnmanagedType.Interface)] [In] DwgFiler filer)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Both DXF filing overrides throw NotImplementedYet without touching the filer.
		/// </summary>
		public override void DxfOutFields([MarshalAs(UnmanagedType.Interface)] [In] DxfFiler filer)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		public override void DxfInFields([MarshalAs(UnmanagedType.Interface)] [In] DxfFiler filer)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Throws before auditInfo is read.
		/// </summary>
		public override void Audit([MarshalAs(UnmanagedType.Interface)] [In] AuditInfo auditInfo)
		{
			throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Sealed here, so subclasses cannot override it; its getter throws on every read.
		/// </summary>
		public sealed override bool IsNull
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				throw new global::Solvania.Renvevel.Runtime.Exception(global::Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
			}
		}
	}
}
