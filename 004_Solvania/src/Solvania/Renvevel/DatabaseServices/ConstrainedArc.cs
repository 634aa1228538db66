/*
 * Managed wrapper for a constrained arc that derives from ConstrainedCircle. GetImpObj casts the
 * shared UnmanagedObject handle to the native arc type, and the constructor only passes the
 * pointer and the ownership flag upward.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
	[System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solvania.Renvevel.DatabaseServices.ConstrainedArc>))]
	[Solvania.Renvevel.Runtime.Wrapper("AcConstrainedArc")]
	public class ConstrainedArc : Solvania.Renvevel.DatabaseServices.ConstrainedCircle
	{
		internal unsafe GcConstrainedArc* GetImpObj()
		{
			return (GcConstrainedArc*)this.UnmanagedObject.ToPointer();
		}

		protected internal ConstrainedArc(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base (unmanagedObjPtr, autoDelete) 
		{
		}
	}
}
