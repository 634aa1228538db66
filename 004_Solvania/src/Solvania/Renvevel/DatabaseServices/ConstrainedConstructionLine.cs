/*
 * Managed wrapper for a constrained construction line. ConstrainedDatumLine and
 * Constrained2PointsConstructionLine derive from it, so both of them run this constructor when
 * they are built.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
	[System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solvania.Renvevel.DatabaseServices.ConstrainedConstructionLine>))]
	[Solvania.Renvevel.Runtime.Wrapper("AcConstrainedConstructionLine")]
	public class ConstrainedConstructionLine : Solvania.Renvevel.DatabaseServices.ConstrainedLine
	{
		internal unsafe GcConstrainedConstructionLine* GetImpObj()
		{
			return (GcConstrainedConstructionLine*)this.UnmanagedObject.ToPointer();
		}

		protected internal ConstrainedConstructionLine(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base (unmanagedObjPtr, autoDelete) 
		{
			bool constructed = false;
			try 
			{
				throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
			}
			finally 
			{
				// constructed stays false, so base.Dispose(true) always runs while the
				// NotImplementedYet exception propagates. The base wrapper is therefore cleaned up
				// before any derived constructor body can run.
				if (!constructed)
					base.Dispose(true);
			}
		}
	}
}
