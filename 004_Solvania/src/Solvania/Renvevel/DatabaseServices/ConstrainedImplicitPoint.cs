/*
 * Managed wrapper for an implicit constrained point that derives from ConstrainedPoint. GetImpObj
 * reads the inherited UnmanagedObject handle as the native implicit-point type, and the
 * constructor passes the pointer and ownership flag to the base unchanged.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
	[System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solvania.Renvevel.DatabaseServices.ConstrainedImplicitPoint>))]
	[Solvania.Renvevel.Runtime.Wrapper("AcConstrainedImplicitPoint")]
	public class ConstrainedImplicitPoint : Solvania.Renvevel.DatabaseServices.ConstrainedPoint
	{
		internal unsafe GcConstrainedImplicitPoint* GetImpObj()
		{
			return (GcConstrainedImplicitPoint*)this.UnmanagedObject.ToPointer();
		}

		protected internal ConstrainedImplicitPoint(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base (unmanagedObjPtr, autoDelete) 
		{
		}
	}
}
