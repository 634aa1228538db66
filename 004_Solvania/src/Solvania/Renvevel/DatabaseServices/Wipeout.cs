/*
 * Wraps the native wipeout entity as a RasterImage subclass, with property metadata from its type
 * description provider and a typed native pointer accessor.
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
	[Wrapper("AcDbWipeout")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<Wipeout>))]
	public class Wipeout : RasterImage
	{
		internal unsafe GcDbWipeout* GetImpObj()
		{
			return (GcDbWipeout*)base.UnmanagedObject.ToPointer();
		}

		protected internal Wipeout(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
