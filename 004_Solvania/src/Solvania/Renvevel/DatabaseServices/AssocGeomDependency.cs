/*
 * Wraps a native geometry dependency and exposes its subentity-caching flag, persistent subentity
 * id, transient subentity count and subentity type through direct native calls.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.EditorInput;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Customization;
using Solvania.Renvevel.ComponentModel;

#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices
{


	[Wrapper("AcDbAssocGeomDependency")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<AssocGeomDependency>))]
	public class AssocGeomDependency : AssocDependency
	{
		internal unsafe GcDbAssocGeomDependency* GetImpObj() => (GcDbAssocGeomDependency*)UnmanagedObject.ToPointer();
		protected internal AssocGeomDependency(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
        {
        }
		public unsafe bool IsCachingSubentityGeometry 
		{ 
			// The boolean crosses as one byte in both the getter and the setter.
			[return: MarshalAs(UnmanagedType.I1)]
			get => Module1.aeza(GetImpObj()); 
			[param: MarshalAs(UnmanagedType.I1)] set => Module1.aeyz(GetImpObj(), value); 
		}
		public unsafe AssocPersSubentityId PersistentSubentId
		{
			// Builds a new id wrapper on each read, around the native pointer with autoDelete
			// false.
			get { var pSubentId = new IntPtr(Module1.aeys(GetImpObj())); return new ImpAssocPersSubentityId(pSubentId, false); }
		}
		public unsafe int TransientSubentCount { get => Module1.aeyq(GetImpObj()); }
		/// <summary>
		/// Returns the raw unsigned code from the native object, with no mapping to an enum.
		/// </summary>
		public unsafe uint SubentityType { get => Module1.aeyp(GetImpObj()); }
	}
}
