/*
 * Managed wrapper, registered under AcDbDwfDefinition, over a native underlay definition.
 * GetImpObj reinterprets the inherited UnmanagedObject pointer as GcDbDwfDefinition*, and the
 * constructor hands the pointer and autoDelete flag to UnderlayDefinition unchanged.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbDwfDefinition")]
	public class DwfDefinition : UnderlayDefinition
	{
		internal unsafe GcDbDwfDefinition* GetImpObj()
		{
			return (GcDbDwfDefinition*)UnmanagedObject.ToPointer();
		}

		protected internal DwfDefinition(nint unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
