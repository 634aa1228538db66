/*
 * Perpendicular geometrical constraint over an unmanaged pointer, with GetImpObj casting it to
 * GcPerpendicularConstraint*. The constructor runs the GeometricalConstraint base first, then
 * raises Runtime.Exception with ErrorStatus.NotImplementedYet after disposing itself.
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
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<PerpendicularConstraint>))]
	[Wrapper("AcPerpendicularConstraint")]
	public class PerpendicularConstraint : GeometricalConstraint
	{
		internal unsafe GcPerpendicularConstraint* GetImpObj()
		{
			return (GcPerpendicularConstraint*)UnmanagedObject.ToPointer();
		}

		protected internal PerpendicularConstraint(IntPtr unmanagedObjPtr, bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
			// Since flag is still false, the finally block calls Dispose(true) on every
			// construction attempt.
			bool flag = false;
			try
			{
				throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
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
