/*
 * Entity wrapper for AcDbTrace. The TypeDescriptionProvider attribute routes component-model
 * property queries through TypeDescriptionProvider<Trace>. GetImpObj gives the typed native
 * pointer, and construction passes the pointer and autoDelete to Entity.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<Trace>))]
	[Wrapper("AcDbTrace")]
	public class Trace : Entity
	{
		internal unsafe GcDbTrace* GetImpObj()
		{
			return (GcDbTrace*)UnmanagedObject.ToPointer();
		}
		protected internal Trace(nint unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
