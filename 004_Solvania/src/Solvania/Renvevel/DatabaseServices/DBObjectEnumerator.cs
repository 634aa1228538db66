/*
 * Steps through a DBObjectCollection by index. Count is read on every MoveNext and Current, so the
 * enumerator follows any change in the collection's size while it runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

internal class DBObjectEnumerator : IEnumerator
{
	private DBObjectCollection m_col;

	/// <summary>
	/// The index starts at -1, before the first element, so Current throws until MoveNext has run
	/// once. For example, with Count 2, MoveNext returns true, true, then false, and Current then
	/// throws at index 2.
	/// </summary>
	private int m_i;

	public DBObjectEnumerator(DBObjectCollection col)
	{
		m_col = col;
		m_i = -1;
	}

	public virtual bool MoveNext()
	{
		return ++m_i < m_col.Count;
	}

	public virtual void Reset()
	{
		m_i = -1;
	}

	public virtual object Current
	{
		get
		{
			if (m_i >= 0 && m_i < m_col.Count)
			{
				return m_col[m_i];
			}
			throw new InvalidOperationException();
		}
	}
}
