/*
 * ParallelConstraint wrapper for AcVerticalConstraint, with a typed GetImpObj view of the native
 * pointer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Geometry;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.DatabaseServices
{
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<VerticalConstraint>))]
	[Wrapper("AcVerticalConstraint")]
	public class VerticalConstraint : ParallelConstraint
	{
		internal unsafe GcVerticalConstraint* GetImpObj()
		{
			return (GcVerticalConstraint*)UnmanagedObject.ToPointer();
		}
		protected internal VerticalConstraint(nint unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
			// flag is never set to true, so whenever the constructor body exits by exception, the
			// finally block disposes the base wrapper before the exception reaches the caller.
			bool flag = false;
			try
			{
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}
	}
}
