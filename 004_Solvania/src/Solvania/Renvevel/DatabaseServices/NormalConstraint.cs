/*
 * Wraps a normal geometrical constraint held in unmanaged memory. GetImpObj reinterprets the
 * inherited UnmanagedObject as a GcNormalConstraint pointer. The constructor first passes the
 * pointer and ownership flag to GeometricalConstraint, then raises Runtime.Exception with
 * ErrorStatus.NotImplementedYet, disposing itself on the way out.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Windows;

namespace Solvania.Renvevel.DatabaseServices
{
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<NormalConstraint>))]
	[Wrapper("AcNormalConstraint")]
	public class NormalConstraint : GeometricalConstraint
	{
		/// <summary>
		/// If UnmanagedObject is IntPtr.Zero, ToPointer yields a null pointer and nothing here
		/// checks for it.
		/// </summary>
		internal unsafe GcNormalConstraint* GetImpObj()
		{
			return (GcNormalConstraint*)UnmanagedObject.ToPointer();
		}

		protected internal NormalConstraint(IntPtr unmanagedObjPtr, bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
			// The flag stays false, so the finally block always runs Dispose(true) before the
			// exception propagates.
			bool flag = false;
			try
			{
				throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
			}
			finally
			{
				if (!flag)
				{
					Dispose(disposing: true);
				}
			}
		}
	}
}
