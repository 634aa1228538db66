/*
 * Wraps a native concentric constraint under GeometricalConstraint, exposing the native pointer
 * through GetImpObj; every construction attempt ends in an exception.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Solvania.Renvevel;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<ConcentricConstraint>))]
	[Wrapper("AcConcentricConstraint")]
	public class ConcentricConstraint:GeometricalConstraint
	{
		/// <summary>
		/// Casts the UnmanagedObject handle to the native concentric-constraint pointer type.
		/// </summary>
		internal unsafe GcConcentricConstraint* GetImpObj()
		{
			return (GcConcentricConstraint*)this.UnmanagedObject.ToPointer();
		}

		protected internal ConcentricConstraint(System.IntPtr unmanagedObjPtr, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
			// Left false on every path, so the finally block disposes the base wrapper before the
			// NotImplementedYet exception propagates.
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
