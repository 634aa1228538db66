/*
 * Wraps the native shape entity as an Entity, adding a typed view of the native pointer for
 * internal calls; the type description provider supplies its property metadata.
 */
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Permissions;

namespace Solvania.Renvevel.DatabaseServices
{
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<Shape>))]
	[Wrapper("AcDbShape")]
	public class Shape : Entity
	{
		/// <summary>
		/// Unchecked cast; valid only while the base wrapper holds a native shape object.
		/// </summary>
		internal unsafe GcDbShape* GetImpObj()
		{
			return (GcDbShape*)base.UnmanagedObject.ToPointer();
		}

		protected internal Shape(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
