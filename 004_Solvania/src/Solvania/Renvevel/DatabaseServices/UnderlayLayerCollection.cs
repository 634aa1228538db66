/*
 * Non-generic collection over the layers of one UnderlayReference. It holds only that reference
 * and reads layers by index, reporting IsSynchronized false and a null SyncRoot.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	public sealed partial class UnderlayLayerCollection : ICollection, IEnumerable
	{
		private UnderlayReference m_pRef;
		internal UnderlayLayerCollection(UnderlayReference pRef)
		{
			m_pRef = pRef;
			// A null reference throws ArgumentNullException, so every constructed collection holds
			// a non-null m_pRef.
			if (pRef == null)
			{
				throw new ArgumentNullException();
			}
		}

		bool ICollection.IsSynchronized
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		object ICollection.SyncRoot
		{
			get
			{
				return null;
			}
		}

		public void CopyTo(UnderlayLayer[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}

		public IEnumerator GetEnumerator()
		{
			return new UnderlayLayerEnumerator(this);
		}

		void ICollection.CopyTo(System.Array arr, int index)
		{
			// Count is read once, and items go to arr[index], arr[index+1] and onward. For
			// example, 2 layers copied at index 0 fill slots 0 and 1.
			int count = Count;
			for (int i = 0; i < count; i++)
			{
				arr.SetValue(this[i], index);
				index++;
			}
		}
	}
}
