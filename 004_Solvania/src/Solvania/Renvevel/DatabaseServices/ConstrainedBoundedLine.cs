/*
 * Managed wrapper for a bounded constrained line that derives from ConstrainedLine. It holds no
 * fields of its own, so every call it makes works on the one inherited handle.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
	[System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solvania.Renvevel.DatabaseServices.ConstrainedBoundedLine>))]
	[Solvania.Renvevel.Runtime.Wrapper("AcConstrainedBoundedLine")]
	public class ConstrainedBoundedLine : Solvania.Renvevel.DatabaseServices.ConstrainedLine
	{
		/// <summary>
		/// This reinterprets the pointer and copies nothing, so it is only valid for as long as the
		/// base object holds a live handle.
		/// </summary>
		internal unsafe GcConstrainedBoundedLine* GetImpObj()
		{
			return (GcConstrainedBoundedLine*)this.UnmanagedObject.ToPointer();
		}

		protected internal ConstrainedBoundedLine(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base (unmanagedObjPtr, autoDelete) 
		{
		}
	}
}
