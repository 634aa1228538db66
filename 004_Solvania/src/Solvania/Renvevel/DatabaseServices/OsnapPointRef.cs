/*
 * PointRef subclass that adds only an accessor casting the base pointer to GcDbOsnapPointRef, and
 * it overrides none of PointRef's virtual methods.
 */
using System;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbOsnapPointRef")]
	internal class OsnapPointRef : PointRef
	{
		protected internal OsnapPointRef(IntPtr unmanagedObject, bool autoDelete) : base(unmanagedObject, autoDelete)
		{
		}

		internal unsafe GcDbOsnapPointRef* GetImpObj()
		{
			return (GcDbOsnapPointRef*)((void*)base.UnmanagedObject);
		}
	}
}
