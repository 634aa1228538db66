using System;
using System.Collections;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Security;

namespace Solvania.Renvevel.Geometry
{
	/// <summary>
	/// Represents the enumerator for an Vector3dCollection.
	/// </summary>
	public sealed class Vector3dCollectionEnumerator : IEnumerator
	{
		private Vector3dCollection m_col;

		private int m_i;

		object IEnumerator.Current => Current;

		#region IEnumerable methods

		/// <summary>
		/// Creates a new instance of the Vector3dCollectionEnumerator class over 
		/// Vector3dCollection.
		/// </summary>
		public Vector3dCollectionEnumerator(Vector3dCollection col)
		{
			m_col = col;
			// Starts one position before the first element, so MoveNext must be called before
			// Current.
			m_i = -1;
		}

		/// <summary>
		/// Advances the Vector3dCollectionEnumerator to the next element of the 
		/// Vector3dCollection
		/// </summary>
		/// <returns>
		/// True, if the enumerator was successfully advanced to the 
		/// next element; false if the enumerator has passed the end 
		/// of the collection.
		/// </returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool MoveNext()
		{
			m_i++;
			return (m_i < m_col.Count);
		}

		/// <summary>
		/// Sets the enumerator to its initial position, 
		/// which is before the first element in the collection.
		/// </summary>
		public void Reset()
		{
			m_i = -1;
		}
		#endregion

		/// <summary>
		/// Gets the current Vector3d in the collection.
		/// </summary>
		public Vector3d Current
		{
			get
			{
				int i = m_i;
				// Only the upper bound is checked; at index -1 the collection indexer throws
				// ArgumentOutOfRangeException instead.
				if (i >= m_col.Count)
				{
					throw new InvalidOperationException();
				}
				return m_col[i];
			}
		}
	}
}
