/*
 * Reads layer ids and layer filters out of native arrays through the engine. Count and the
 * indexers query the array held in m_pCol on each access, and CopyTo and the enumerator's Current
 * are built on them.
 */
using System;
using System.Collections;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.LayerManager
{
	// The native arrays' items, read through the engine.
	public sealed partial class LayerCollection
	{
		public unsafe int Count => Module1.LyArrayLength(m_pCol);

		public unsafe ObjectId this[int index] => new ObjectId(new IntPtr((long)Module1.LyArrayAt(m_pCol, index)));

		void ICollection.CopyTo(Array array, int index)
		{
			// There is no bounds check; SetValue throws once index + i runs past the end of array.
			for (int i = 0; i < Count; i++)
				array.SetValue(this[i], index + i);
		}
	}

	internal sealed partial class LayerCollectionEnumerator
	{
		public ObjectId Current
		{
			get
			{
				// Current throws before the first move, while m_idx is below zero, and once m_idx
				// reaches Count.
				if (m_idx < 0 || m_idx >= m_layColl.Count)
					throw new InvalidOperationException();
				return m_layColl[m_idx];
			}
		}
	}

	public sealed unsafe partial class LayerFilterCollection
	{
		public int Count => Module1.LyArrayLength(m_pCol);

		/// <summary>
		/// The filter at the index, wrapped without taking ownership.
		/// </summary>
		public LayerFilter this[int index] => (LayerFilter)RXObject.Create(new IntPtr((long)Module1.LyArrayAt(m_pCol, index)), false);

		void System.Collections.ICollection.CopyTo(Array array, int index)
		{
			for (int i = 0; i < Count; i++)
				array.SetValue(this[i], index + i);
		}
	}
}
