/*
 * Managed wrapper for a constrained circle, derived from ConstrainedCurve and used as the base of
 * ConstrainedArc. GetImpObj casts the inherited handle to the native circle type, and the
 * constructor simply forwards the pointer and the ownership flag.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
	[System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solvania.Renvevel.DatabaseServices.ConstrainedCircle>))]
	[Solvania.Renvevel.Runtime.Wrapper("AcConstrainedCircle")]
	public class ConstrainedCircle : Solvania.Renvevel.DatabaseServices.ConstrainedCurve
	{
		internal unsafe GcConstrainedCircle* GetImpObj()
		{
			return (GcConstrainedCircle*)this.UnmanagedObject.ToPointer();
		}

		protected internal ConstrainedCircle(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base (unmanagedObjPtr, autoDelete) 
		{
		}
	}
}
