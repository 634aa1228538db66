/*
 * Point node deriving directly from ConstrainedGeometry. It adds just a typed native-pointer
 * accessor and a constructor forwarding the pointer and ownership flag.
 */
using System;
using System.ComponentModel;
using Valrolio.Quavirel.ComponentModel;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices
{
	[Wrapper("AcConstrainedPoint")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<ConstrainedPoint>))]
    public class ConstrainedPoint : ConstrainedGeometry
    {
	    internal unsafe GcConstrainedPoint* GetImpObj()
		{
			return (GcConstrainedPoint*)((IntPtr)this.UnmanagedObject).ToPointer();
		}
		protected internal ConstrainedPoint(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
    }
}
