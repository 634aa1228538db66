/*
 * Managed wrapper for a construction line constrained by two points, placed under
 * ConstrainedConstructionLine. Its constructor hands the native pointer and the autoDelete flag up
 * the chain unchanged, and GetImpObj treats that same handle as the two-point native type.
 */
namespace Solvania.Renvevel.DatabaseServices
{
	[System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solvania.Renvevel.DatabaseServices.Constrained2PointsConstructionLine>))]
	[Solvania.Renvevel.Runtime.Wrapper("AcConstrained2PointsConstructionLine")]
	public partial class Constrained2PointsConstructionLine : Solvania.Renvevel.DatabaseServices.ConstrainedConstructionLine
	{
		internal unsafe GcConstrained2PointsConstructionLine* GetImpObj()
		{
			return (GcConstrained2PointsConstructionLine*)this.UnmanagedObject.ToPointer();
		}

		protected internal Constrained2PointsConstructionLine(System.IntPtr unmanagedObjPtr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
