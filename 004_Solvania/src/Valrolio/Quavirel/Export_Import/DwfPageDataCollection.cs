/*
 * Keeps DWFPageData objects in CollectionBase's InnerList, adding typed Add, Contains, CopyTo,
 * IndexOf, Insert, Remove and an indexer. The typed members write InnerList directly, and
 * CollectionBase's hooks such as OnValidate run only through CollectionBase's own non-generic
 * IList members.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Valrolio.Quavirel.Export_Import
{
	[Obsolete("This API will be removed in a future release.")]
	public class DwfPageDataCollection : CollectionBase, IList
	{
		public DwfPageDataCollection() { }

		public int Add(DWFPageData value)
		{
			// Returns the index ArrayList.Add assigns, e.g. 0 for the first item in an empty
			// collection.
			return this.InnerList.Add(value);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool Contains(DWFPageData value)
		{
			return this.InnerList.Contains(value);
		}

		public void CopyTo(DWFPageData[] array, int index)
		{
			this.InnerList.CopyTo(array, index);
		}

		public int IndexOf(DWFPageData value)
		{
			return this.InnerList.IndexOf(value);
		}
        
		public void Insert(int index, DWFPageData value)
		{
			this.InnerList.Insert(index, value);
		}
		
		/// <summary>
		/// The as cast gives null both for null and for any object that is not DWFPageData, so both
		/// are rejected with InvalidCastException.
		/// </summary>
		protected override void OnValidate(object value)
		{
			if ((value as DWFPageData) == null)
				throw new InvalidCastException();
		}		
		
		public void Remove(DWFPageData value)
		{
			this.InnerList.Remove(value);
		}	
		
		public DWFPageData this[int index]
		{
			get
			{
				return (DWFPageData)this.InnerList[index];
			}
			set
			{
				this.InnerList[index] = value;
			}
		}

		/// <summary>
		/// Replaces CollectionBase's explicit IList indexer, reading and writing InnerList
		/// directly.
		/// </summary>
		object IList.this[int index]
		{
			get
			{
				return this.InnerList[index];
			}
			set
			{
				this.InnerList[index] = value;
			}
		}

	}
}
