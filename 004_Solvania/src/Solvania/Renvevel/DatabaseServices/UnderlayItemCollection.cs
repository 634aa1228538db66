/*
 * Non-generic collection over the items of one UnderlayFile. It stores only the file and fetches
 * items by index on demand. It reports no synchronization: IsSynchronized is false and SyncRoot is
 * null.
 */
using System.Collections;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	public sealed partial class UnderlayItemCollection : ICollection
	{
		private UnderlayFile m_UnderlayFile;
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
		internal UnderlayItemCollection(UnderlayFile file)
		{
			m_UnderlayFile = file;
		}

		public void CopyTo(UnderlayItem[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}

		public IEnumerator GetEnumerator()
		{
			return new UnderlayItemEnumerator(this);
		}

		void ICollection.CopyTo(System.Array array, int index)
		{
			// Count is read once, and each item goes to index, index+1 and so on. For example, 3
			// items copied from index 2 fill slots 2 to 4.
			int count = Count;
			for (int i = 0; i < count; i++)
			{
				array.SetValue(this[i], index);
				index++;
			}
		}
	}
}
