/*
 * Managed wrapper for a constrained spline that derives from ConstrainedCurve. GetImpObj casts the
 * inherited handle to the native spline type. The constructor, DefinePointAt and NurbSpline all
 * throw the runtime NotImplementedYet exception.
 */
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
	[System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solvania.Renvevel.DatabaseServices.ConstrainedSpline>))]
	[Solvania.Renvevel.Runtime.Wrapper("AcConstrainedSpline")]
	public class ConstrainedSpline : Solvania.Renvevel.DatabaseServices.ConstrainedCurve
	{
		internal unsafe GcConstrainedSpline* GetImpObj()
		{
			return (GcConstrainedSpline*)this.UnmanagedObject.ToPointer();
		}

		protected internal ConstrainedSpline(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)]bool autoDelete) : base (unmanagedObjPtr, autoDelete) 
		{
			bool constructed = false;
			try 
			{
				throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
			}
			finally 
			{
				// Because constructed stays false, base.Dispose(true) runs on the way out, so the
				// base wrapper is cleaned up before the exception from the try block propagates.
				if (!constructed)
					base.Dispose(true);
			}
		}

		/// <summary>
		/// The index argument is ignored: the call throws whatever value is passed.
		/// </summary>
		public Solvania.Renvevel.Geometry.Point3d DefinePointAt(int index)
		{
			throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
		}

		public Solvania.Renvevel.Geometry.NurbCurve3d NurbSpline
		{
			get 
			{
				throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
			}
		}
	}
}
