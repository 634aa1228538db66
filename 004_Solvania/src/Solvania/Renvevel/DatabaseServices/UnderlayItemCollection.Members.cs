using System;

namespace Solvania.Renvevel.DatabaseServices
{
	public sealed partial class UnderlayItemCollection
	{
		public int Count
		{
			get
			{
				unsafe
				{
					return Module1.UnderlayFileItemCount(m_UnderlayFile.GetImpObj());
				}
			}
		}

		/// <summary>
		/// A new wrapper that owns a new native item on each read.
		/// </summary>
		public UnderlayItem this[int index]
		{
			get
			{
				unsafe
				{
					return new UnderlayItem(new IntPtr(Module1.UnderlayFileGetItem(m_UnderlayFile.GetImpObj(), index)), true);
				}
			}
		}
	}
}
