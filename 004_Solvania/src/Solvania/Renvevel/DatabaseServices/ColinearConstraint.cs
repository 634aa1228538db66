/*
 * Managed wrapper for a colinear geometrical constraint whose data lives in an unmanaged object.
 * GetImpObj reads the UnmanagedObject handle inherited from the base class as a typed native
 * pointer for interop calls.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
	[System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solvania.Renvevel.DatabaseServices.ColinearConstraint>))]
	[Solvania.Renvevel.Runtime.Wrapper("AcColinearConstraint")]
	public class ColinearConstraint : Solvania.Renvevel.DatabaseServices.GeometricalConstraint
	{
		internal unsafe GcColinearConstraint* GetImpObj()
		{
			return (GcColinearConstraint*)this.UnmanagedObject.ToPointer();
		}

		protected internal ColinearConstraint(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base (unmanagedObjPtr, autoDelete) 
		{
			bool constructed = false;
			try 
			{
				throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
			}
			finally 
			{
				// constructed is never set to true, so this runs base.Dispose(true) while the
				// exception from the try block is leaving the constructor, which cleans up the
				// base wrapper before the caller sees the error.
				if (!constructed)
					base.Dispose(true);
			}
		}
	}
}
