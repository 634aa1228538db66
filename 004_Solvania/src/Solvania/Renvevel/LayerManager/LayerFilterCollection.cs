/*
 * Exposes a native pointer array of layer filters as a non-generic ICollection. It keeps the raw
 * array pointer together with a LayerFilter reference passed in by its creator. Enumeration goes
 * through LayerFilterCollectionEnumerator. The typed CopyTo forwards to the collection's
 * ICollection.CopyTo.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.LayerManager
{
	/// <summary>
	/// LayerFilter Collection
	/// <para>
	/// Corresponding C++ class: <see href="http://help.autodesk.com/view/OARX/2018/ENU/?guid=OARX-ManagedRefGuide-Autodesk_AutoCAD_LayerManager_LayerFilterCollection">AcArray&lt;AcLyLayerFilter*&gt;</see>
	/// </para>
	/// </summary>
	[Wrapper("AcArray<AcLyLayerFilter*>")]
	public sealed unsafe partial class LayerFilterCollection
		: System.Collections.ICollection
	{
		System.Collections.IEnumerator
		System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// Reports no synchronization. Callers must guard concurrent access themselves.
		/// </summary>
		bool
		System.Collections.ICollection.IsSynchronized
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		object
		System.Collections.ICollection.SyncRoot
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Converts the handle to a typed pointer once and stores it. GetImpObj returns that stored
		/// pointer without re-deriving it.
		/// </summary>
		internal LayerFilterCollection(IntPtr pCol, LayerFilter filter)
		{
			m_pCol = (NativeBlock063*)pCol.ToPointer();
			m_pFilter = filter;
		}

		internal NativeBlock063* GetImpObj()
		{
			return m_pCol;
		}

		/// <summary>
		/// The typed array is passed to the ICollection implementation unchanged.
		/// </summary>
		public void
		CopyTo(LayerFilter[] array, int index)
		{
			((System.Collections.ICollection)this).CopyTo(array, index);
		}

		public System.Collections.IEnumerator
		GetEnumerator()
		{
			return new LayerFilterCollectionEnumerator(this);
		}

		private NativeBlock063* m_pCol;
		private LayerFilter m_pFilter;
	}
}
