/*
 * AndExpression keeps an array of RelationalExpression, each a variable and constant string pair.
 * LayerCollection wraps a NativeBlock031* together with a LayerGroup and enumerates through
 * LayerCollectionEnumerator. Both enumerators start at index -1, advance with MoveNext until the
 * index reaches their collection's Count, and Reset back to -1.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.LayerManager
{
	[Wrapper("AcLyAndExpr")]
	public sealed class AndExpression
	{
		private RelationalExpression[] m_relExprs;

		internal AndExpression(RelationalExpression[] rels)
		{
			m_relExprs = rels;
		}

		/// <summary>
		/// Returns the array given to the constructor itself, not a copy, so a caller that changes
		/// its elements changes this expression.
		/// </summary>
		public RelationalExpression[] GetRelationalExpressions()
		{
			return m_relExprs;
		}
	}

	[Wrapper("AcLyRelExpr")]
	public sealed class RelationalExpression
	{
		private string m_constant;

		private string m_variable;

		/// <summary>
		/// The variable comes first in the argument list. For example, ("Name", "A*") gives
		/// Variable "Name" and Constant "A*".
		/// </summary>
		internal RelationalExpression(string var, string con)
		{
			m_constant = con;
			m_variable = var;
		}

		public string Constant
		{
			get
			{
				return m_constant;
			}
		}

		public string Variable
		{
			get
			{
				return m_variable;
			}
		}
	}

	[Wrapper("AcArray<AcDbObjectId>")]
	public sealed partial class LayerCollection : ICollection
	{
		private unsafe NativeBlock031* m_pCol;

		private LayerGroup m_pGroup;

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// Reports not synchronized and a null SyncRoot, so threads that share a LayerCollection
		/// need a lock object of their own.
		/// </summary>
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

		/// <summary>
		/// Stores the raw pointer without copying the native array, so the collection is usable
		/// only while that array lives. It also holds a reference to the LayerGroup passed in.
		/// </summary>
		internal unsafe LayerCollection(IntPtr pCol, LayerGroup group)
		{
			m_pCol = (NativeBlock031*)pCol.ToPointer();
			m_pGroup = group;
		}

		internal unsafe NativeBlock031* GetImpObj()
		{
			return m_pCol;
		}

		/// <summary>
		/// Routes through the explicit ICollection.CopyTo, so typed and untyped copies share one
		/// path.
		/// </summary>
		public void CopyTo(ObjectId[] array, int index)
		{
			((ICollection)this).CopyTo(array, index);
		}

		/// <summary>
		/// Each call returns a new enumerator placed before the first element, so separate loops do
		/// not share a position.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return new LayerCollectionEnumerator(this);
		}
	}

	internal sealed partial class LayerCollectionEnumerator : IEnumerator
	{
		private int m_idx;

		private LayerCollection m_layColl;

		object IEnumerator.Current
		{
			get
			{
				return Current;
			}
		}

		internal LayerCollectionEnumerator(LayerCollection laycoll)
		{
			m_layColl = laycoll;
			m_idx = -1;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool MoveNext()
		{
			m_idx++;
			return m_idx < m_layColl.Count;
		}

		public void Reset()
		{
			m_idx = -1;
		}
	}

	internal sealed class LayerFilterCollectionEnumerator : IEnumerator
	{
		private int m_idx;

		private LayerFilterCollection m_layFilterColl;

		object IEnumerator.Current
		{
			get
			{
				return Current;
			}
		}

		internal LayerFilterCollectionEnumerator(LayerFilterCollection laycoll)
		{
			m_layFilterColl = laycoll;
			m_idx = -1;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool MoveNext()
		{
			m_idx++;
			return m_idx < m_layFilterColl.Count;
		}

		public void Reset()
		{
			m_idx = -1;
		}

		/// <summary>
		/// Throws InvalidOperationException once m_idx has reached Count, which is the state after
		/// MoveNext has returned false.
		/// </summary>
		public LayerFilter Current
		{
			get
			{
				int num = m_idx;
				if (num >= m_layFilterColl.Count)
				{
					throw new InvalidOperationException();
				}
				return m_layFilterColl[num];
			}
		}
	}
}
