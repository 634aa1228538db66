/*
 * Keeps PageParams objects in CollectionBase's InnerList with typed Add, Contains, CopyTo,
 * IndexOf, Insert, Remove and an indexer. The typed members go straight to InnerList. Only
 * CollectionBase's own IList members and the IList indexer here call OnValidate, which admits only
 * non-null PageParams instances.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Valrolio.Quavirel.GraphicsSystem
{
    /// <summary>
    /// A collection of PageParams objects.
    /// </summary>
    /// 
    [Obsolete("This API will be removed in a future release.")]
    public class PageParamsCollection : CollectionBase, IList
    {
        public PageParamsCollection() { }

        public int Add(PageParams value)
        {
            // ArrayList.Add returns the new item's position, e.g. 2 when two items are already
            // stored.
            return this.InnerList.Add(value);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(PageParams value)
        {
            return this.InnerList.Contains(value);
        }

        public void CopyTo(PageParams[] array, int index)
        {
            this.InnerList.CopyTo(array, index);
        }

        public int IndexOf(PageParams value)
        {
            return this.InnerList.IndexOf(value);
        }

        public void Insert(int index, PageParams value)
        {
            this.InnerList.Insert(index, value);
        }

        /// <summary>
        /// The as cast yields null for null and for non-PageParams values, so both throw
        /// InvalidCastException.
        /// </summary>
        protected override void OnValidate(object value)
        {
            if ((value as PageParams) == null)
                throw new InvalidCastException();
        }

        public void Remove(PageParams value)
        {
            // ArrayList.Remove drops the first element equal to value and does nothing when none
            // matches.
            this.InnerList.Remove(value);
        }

        public PageParams this[int index]
        {
            get
            {
                // Indexes outside 0 to Count-1 make ArrayList throw ArgumentOutOfRangeException
                // before the cast runs.
                return (PageParams)this.InnerList[index];
            }
            set
            {
                this.InnerList[index] = value;
            }
        }

        object IList.this[int index]
        {
            get
            {
                return this.InnerList[index];
            }
            set
            {
                // Checked first, so a rejected value leaves the stored element unchanged.
                this.OnValidate(value);
                this.InnerList[index] = value;
            }
        }
    }
}
