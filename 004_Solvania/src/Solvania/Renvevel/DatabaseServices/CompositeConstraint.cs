/*
 * Managed wrapper for a composite geometrical constraint. It adds no state of its own: GetImpObj
 * casts the inherited UnmanagedObject handle to the native composite type, and the constructor
 * only forwards the pointer and the ownership flag.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
	[System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solvania.Renvevel.DatabaseServices.CompositeConstraint>))]
	[Solvania.Renvevel.Runtime.Wrapper("AcCompositeConstraint")]
	public class CompositeConstraint : Solvania.Renvevel.DatabaseServices.GeometricalConstraint
	{
		internal unsafe GcCompositeConstraint* GetImpObj()
		{
			return (GcCompositeConstraint*)this.UnmanagedObject.ToPointer();
		}

		protected internal CompositeConstraint(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base (unmanagedObjPtr, autoDelete) 
		{
		}
	}
}
