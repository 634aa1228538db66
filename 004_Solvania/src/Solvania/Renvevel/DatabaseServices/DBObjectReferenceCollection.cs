/*
 * A typed CollectionBase of DBObjectReference values. Each member calls InnerList directly, and in
 * CollectionBase that path skips the OnValidate hook, so OnValidate guards only items added
 * through the collection's IList view.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

public sealed class DBObjectReferenceCollection : CollectionBase
{
	public DBObjectReference this[int index]
	{
		get
		{
			return (DBObjectReference)base.InnerList[index];
		}
		set
		{
			base.InnerList[index] = value;
		}
	}

	public int Add(DBObjectReference value)
	{
		return base.InnerList.Add(value);
	}

	/// <summary>
	/// Values are boxed, so Contains, IndexOf and Remove match by field equality: the same ObjectId
	/// and the same kind. Remove drops only the first match.
	/// </summary>
	public bool Contains(DBObjectReference value)
	{
		return base.InnerList.Contains(value);
	}

	public void CopyTo(DBObjectReference[] array, int index)
	{
		base.InnerList.CopyTo(array, index);
	}

	public int IndexOf(DBObjectReference value)
	{
		return base.InnerList.IndexOf(value);
	}

	public void Insert(int index, DBObjectReference value)
	{
		base.InnerList.Insert(index, value);
	}

	public void Remove(DBObjectReference value)
	{
		base.InnerList.Remove(value);
	}

	protected sealed override void OnValidate(object value)
	{
		if (value.GetType() != typeof(DBObjectReference))
		{
			throw new InvalidCastException();
		}
	}
}
