/*
 * PageParams wraps a native OdGsPageParams pointer. PageParamsCollection keeps PageParams objects
 * in CollectionBase's InnerList and adds typed add, find, copy, insert, remove and index members
 * on top of it.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
	[Wrapper("OdGsPageParams")]
	internal sealed partial class PageParams : DisposableWrapper
	{
		internal PageParams(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		internal unsafe OdGsPageParams* GetImpObj()
		{
			return (OdGsPageParams*)UnmanagedObject.ToPointer();
		}

		public void setParams(double dPaperWidth, double dPaperHeight)
		{
			// The four trailing arguments go to the six-argument setParams as 0.0, so only width
			// and height come from the caller.
			setParams(dPaperWidth, dPaperHeight, 0.0, 0.0, 0.0, 0.0);
		}
	}

	internal class PageParamsCollection : CollectionBase, IList
	{
		public int Add(PageParams value)
		{
			return base.InnerList.Add(value);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Contains(PageParams value)
		{
			return base.InnerList.Contains(value);
		}

		public void CopyTo(PageParams[] array, int index)
		{
			base.InnerList.CopyTo(array, index);
		}

		public int IndexOf(PageParams value)
		{
			return base.InnerList.IndexOf(value);
		}

		public void Insert(int index, PageParams value)
		{
			base.InnerList.Insert(index, value);
		}

		/// <summary>
		/// Null fails the as-cast too, so it is rejected with InvalidCastException. The typed
		/// members here write to InnerList directly, so only the IList paths run this check.
		/// </summary>
		protected override void OnValidate(object value)
		{
			if ((value as PageParams) == null)
			{
				throw new InvalidCastException();
			}
		}

		public void Remove(PageParams value)
		{
			base.InnerList.Remove(value);
		}

		/// <summary>
		/// The getter casts the stored object back to PageParams. Any index outside 0 to Count-1
		/// makes InnerList throw ArgumentOutOfRangeException.
		/// </summary>
		public PageParams this[int index]
		{
			get
			{
				return (PageParams)base.InnerList[index];
			}
			set
			{
				base.InnerList[index] = value;
			}
		}

		/// <summary>
		/// Checks the value through OnValidate before it is written to InnerList.
		/// </summary>
		object IList.this[int index]
		{
			get
			{
				return base.InnerList[index];
			}
			set
			{
				OnValidate(value);
				base.InnerList[index] = value;
			}
		}
	}
}
