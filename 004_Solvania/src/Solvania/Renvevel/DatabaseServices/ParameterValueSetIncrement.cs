/*
 * Min/max value set with an Increment step. Both public constructors pass IntPtr.Zero and false to
 * the base, so those instances wrap no unmanaged object and GetImpObj on them yields null.
 * Increment always reads 0.0, and assignments to it are discarded.
 */
using System;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbParameterValueSetIncrement")]
	public class ParameterValueSetIncrement : ParameterValueSetMinMax
	{
		internal unsafe GcDbParameterValueSetIncrement* GetImpObj()
		{
			return (GcDbParameterValueSetIncrement*)base.UnmanagedObject.ToPointer();
		}

		public ParameterValueSetIncrement()
			: base(IntPtr.Zero, false)
		{
		}

		public ParameterValueSetIncrement(ParameterValueSetIncrement other)
			: base(IntPtr.Zero, false)
		{
		}

		/// <summary>
		/// Only this constructor binds a real pointer and ownership flag.
		/// </summary>
		internal ParameterValueSetIncrement(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public double Increment
		{
			get
			{
				return 0.0;
			}
			set
			{
			}
		}
	}
}
