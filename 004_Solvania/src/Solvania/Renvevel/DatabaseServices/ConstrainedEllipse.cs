/*
 * Managed wrapper for a constrained ellipse, derived from ConstrainedCurve and the parent of
 * ConstrainedBoundedEllipse. GetImpObj casts the shared handle to the native ellipse type, and the
 * constructor only forwards its two arguments.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
	[System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solvania.Renvevel.DatabaseServices.ConstrainedEllipse>))]
	[Solvania.Renvevel.Runtime.Wrapper("AcConstrainedEllipse")]
	public class ConstrainedEllipse : Solvania.Renvevel.DatabaseServices.ConstrainedCurve
	{
		internal unsafe GcConstrainedEllipse* GetImpObj()
		{
			return (GcConstrainedEllipse*)this.UnmanagedObject.ToPointer();
		}

		protected internal ConstrainedEllipse(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base (unmanagedObjPtr, autoDelete) 
		{
		}
	}
}
