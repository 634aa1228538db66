/*
 * Managed wrapper for a constrained datum line that derives from ConstrainedConstructionLine.
 * GetImpObj casts the inherited UnmanagedObject handle to the native datum-line type, and the
 * constructor adds nothing beyond forwarding the pointer and the autoDelete flag.
 */
namespace Solvania.Renvevel.DatabaseServices
{
	[System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solvania.Renvevel.DatabaseServices.ConstrainedDatumLine>))]
	[Solvania.Renvevel.Runtime.Wrapper("AcConstrainedDatumLine")]
	public partial class ConstrainedDatumLine : Solvania.Renvevel.DatabaseServices.ConstrainedConstructionLine
	{
		internal unsafe GcConstrainedDatumLine* GetImpObj()
		{
			return (GcConstrainedDatumLine*)this.UnmanagedObject.ToPointer();
		}

		protected internal ConstrainedDatumLine(System.IntPtr unmanagedObjPtr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
