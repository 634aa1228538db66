/*
 * Wraps a native center-point constraint as a concentric constraint and exposes its native pointer
 * through GetImpObj; constructing one always raises an error.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

using Solvania.Renvevel;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;

namespace Solvania.Renvevel.DatabaseServices
{
	[TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<CenterPointConstraint>))]
	[Wrapper("AcCenterPointConstraint")]
	public class CenterPointConstraint:ConcentricConstraint
	{
		/// <summary>
		/// Reinterprets the UnmanagedObject handle as a typed native pointer for calls into the
		/// engine.
		/// </summary>
		internal unsafe GcCenterPointConstraint* GetImpObj()
		{
			return (GcCenterPointConstraint*)this.UnmanagedObject.ToPointer();
		}

		protected internal CenterPointConstraint(System.IntPtr unmanagedObjPtr, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
			// Never set to true, so the finally block always disposes the base wrapper as the
			// NotImplementedYet exception leaves.
			bool constructed = false;
			try
			{
				throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}
	}
}
