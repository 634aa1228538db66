/*
 * Managed wrapper for a bounded constrained ellipse that derives from ConstrainedEllipse.
 * GetImpObj reads the inherited handle as the native bounded-ellipse type.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
	[System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solvania.Renvevel.DatabaseServices.ConstrainedBoundedEllipse>))]
	[Solvania.Renvevel.Runtime.Wrapper("AcConstrainedBoundedEllipse")]
	public class ConstrainedBoundedEllipse : Solvania.Renvevel.DatabaseServices.ConstrainedEllipse
	{
		internal unsafe GcConstrainedBoundedEllipse* GetImpObj()
		{
			return (GcConstrainedBoundedEllipse*)this.UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// autoDelete is marshalled as a one-byte bool and goes to ConstrainedEllipse unchanged,
		/// together with the native pointer.
		/// </summary>
		protected internal ConstrainedBoundedEllipse(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base (unmanagedObjPtr, autoDelete) 
		{
		}
	}
}
