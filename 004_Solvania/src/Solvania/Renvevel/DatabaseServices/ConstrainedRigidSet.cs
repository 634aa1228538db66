/*
 * Managed wrapper for a rigid set of constrained geometry that derives from ConstrainedGeometry.
 * GetImpObj casts the inherited handle to the native rigid-set type. The constructor and each
 * public member (GetConstrainedGeomAt, Transform and NumOfConstrainedGeoms) end by throwing the
 * runtime NotImplementedYet exception.
 */
using System.Runtime.InteropServices;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;


namespace Solvania.Renvevel.DatabaseServices
{
	[System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solvania.Renvevel.DatabaseServices.ConstrainedRigidSet>))]
	[Solvania.Renvevel.Runtime.Wrapper("AcConstrainedRigidSet")]
	public class ConstrainedRigidSet : Solvania.Renvevel.DatabaseServices.ConstrainedGeometry
	{
		internal unsafe GcConstrainedRigidSet* GetImpObj()
		{
			return (GcConstrainedRigidSet*)this.UnmanagedObject.ToPointer();
		}

		protected internal ConstrainedRigidSet(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base (unmanagedObjPtr, autoDelete) 
		{
			bool constructed = false;
			try 
			{
				throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
			}
			finally 
			{
				// constructed is never set, so this always disposes the base wrapper before the
				// exception from the try block reaches the caller.
				if (!constructed)
					base.Dispose(true);
			}
		}

		/// <summary>
		/// index is not examined before the exception is thrown, so no range rule is enforced here.
		/// </summary>
		public Solvania.Renvevel.DatabaseServices.ConstrainedGeometry GetConstrainedGeomAt(int index) 
		{
			throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		public Solvania.Renvevel.Geometry.Matrix3d Transform
		{
			get 
			{
				throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
			}
		}

		public int NumOfConstrainedGeoms
		{
			get 
			{
				throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
			}
		}
	}
}
