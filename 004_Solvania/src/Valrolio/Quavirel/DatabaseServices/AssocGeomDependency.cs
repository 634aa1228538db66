/*
 * Exposes a geometry dependency's subentity caching flag, persistent subentity id, transient count
 * and subentity type. Each accessor forwards to NativeMethods with the pointer from GetImpObj.
 */
using System;
using System.ComponentModel;
using Valrolio.Quavirel.ComponentModel;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices
{
	[Wrapper("AcDbAssocGeomDependency")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<AssocGeomDependency>))]
	public class AssocGeomDependency : AssocDependency
	{
		/// <summary>
		/// Shares its name with AssocDependency.GetImpObj but returns the geometry-dependency
		/// pointer type, hiding the base method for this class.
		/// </summary>
		internal unsafe GcDbAssocGeomDependency* GetImpObj()
		{
			return (GcDbAssocGeomDependency*)((IntPtr)this.UnmanagedObject).ToPointer();
		}
		protected internal AssocGeomDependency(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
		/// <summary>
		/// The getter and setter are separate native calls, so the value read back is whatever the
		/// native side reports after the set.
		/// </summary>
		public unsafe bool IsCachingSubentityGeometry
		{
			get
			{
				return NativeMethods.AssocGeomDependency_IsCachingSubentityGeometry(this.GetImpObj());
			}
			set
			{
				NativeMethods.AssocGeomDependency_SetCachingSubentityGeometry(this.GetImpObj(), value);
			}
		}
		/// <summary>
		/// Each read creates a new ImpAssocPersSubentityId with autoDelete false. The wrapper does
		/// not delete the native id it views.
		/// </summary>
		public unsafe AssocPersSubentityId PersistentSubentId
		{
			get
			{
				IntPtr unmanagedObjPtr = new IntPtr((void*)NativeMethods.AssocGeomDependency_PersistentSubentId(this.GetImpObj()));
				return new ImpAssocPersSubentityId(unmanagedObjPtr, false);
			}
		}
		public unsafe int TransientSubentCount
		{
			get
			{
				return NativeMethods.AssocGeomDependency_TransientSubentCount(this.GetImpObj());
			}
		}
		public unsafe uint SubentityType
		{
			get
			{
				return NativeMethods.AssocGeomDependency_SubentityType(this.GetImpObj());
			}
		}
	}
}
