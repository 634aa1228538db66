/*
 * Managed wrapper, registered under AcDbDgnDefinition, over a native underlay definition.
 * GetImpObj reinterprets the inherited UnmanagedObject pointer as GcDbDgnDefinition*, and the
 * constructor hands the pointer and autoDelete flag to UnderlayDefinition unchanged.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbDgnDefinition")]
	public class DgnDefinition : UnderlayDefinition
	{
		internal unsafe GcDbDgnDefinition* GetImpObj()
		{
			return (GcDbDgnDefinition*)UnmanagedObject.ToPointer();
		}

		protected internal DgnDefinition(nint unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
