/*
 * Value set bounded by Minimum and Maximum over an unmanaged pointer. Both getters return 0.0 and
 * both setters discard what they are given, so the range always reads as [0, 0].
 */
using System;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbParameterValueSetMinMax")]
	public class ParameterValueSetMinMax : ParameterValueSet
	{
		internal unsafe GcDbParameterValueSetMinMax* GetImpObj()
		{
			return (GcDbParameterValueSetMinMax*)base.UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// Internal, so only code in this assembly, such as ParameterValueSetIncrement, can bind a
		/// pointer.
		/// </summary>
		internal ParameterValueSetMinMax(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public double Maximum
		{
			get
			{
				return 0.0;
			}
			set
			{
			}
		}

		public double Minimum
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
