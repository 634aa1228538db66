/*
 * Immutable event payload that pairs an int index with a double value, both fixed at construction;
 * Value is tagged UnitType.Unitless.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	public sealed class DynamicDimensionChangedEventArgs : EventArgs
	{
		public DynamicDimensionChangedEventArgs(int index, double value) : base()
		{
			this.mIndex = index;
			this.mValue = value;
		}

		public int Index
		{
			get
			{
				return this.mIndex;
			}
		}

		[UnitType(UnitType.Unitless)]
		public double Value
		{
			get
			{
				return this.mValue;
			}
		}

		private int mIndex;

		private double mValue;
	}
}
