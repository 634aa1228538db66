/*
 * Keeps GripMode wrappers in a managed list and also holds a handle to a native array, which
 * disposal frees. Reads, Count and enumeration all go through the list. Add, Clear and Remove
 * first run a read-only check that throws NotSupportedException. The nested enumerator walks the
 * collection by position, starting at -1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[Wrapper("AcArray<AcDbMultiModesGripPE::GripMode>")]
public sealed partial class GripModeCollection : DisposableWrapper, ICollection<GripMode>, IEnumerable<GripMode>, IEnumerable
{
    /// <summary>
    /// Position-based enumerator that holds no resources, so Dispose does nothing beyond
    /// suppressing finalization.
    /// </summary>
    private class Enumerator : IEnumerator<GripMode>, IDisposable, IEnumerator
    {
        private GripModeCollection m_col;

        private int m_i;

        object IEnumerator.Current => m_col[m_i];

        /// <summary>
        /// No bounds check here. Reading before MoveNext or past the end indexes m_newItems out of
        /// range, and List throws ArgumentOutOfRangeException.
        /// </summary>
        public virtual GripMode Current => m_col[m_i];

        public Enumerator(GripModeCollection col)
        {
            m_col = col;
            m_i = -1;
        }

        /// <summary>
        /// Increments first, so the first call moves to 0. It returns false once the position
        /// reaches Count.
        /// </summary>
        public virtual bool MoveNext()
        {
            m_i++;
            return m_i < m_col.Count;
        }

        public virtual void Reset()
        {
            m_i = -1;
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// When true, Add, Clear and Remove throw NotSupportedException. IsReadOnly reports this value.
    /// </summary>
    private bool m_readOnly;

    /// <summary>
    /// Managed store for the items. The indexer, Count, Contains and CopyTo all read from it, not
    /// from the native array.
    /// </summary>
    private List<GripMode> m_newItems;

    internal unsafe NativeBlock028* GetImpObj()
    {
        return (NativeBlock028*)UnmanagedObject.ToPointer();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }

    private void ThrowIfReadOnly()
    {
        if (m_readOnly)
        {
            throw new NotSupportedException();
        }
    }

    public IEnumerator<GripMode> GetEnumerator()
    {
        return new Enumerator(this);
    }

    /// <summary>
    /// Indexes the list directly, so an index below 0 or at least Count throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public GripMode this[int i] => m_newItems[i];

    public GripModeCollection()
    {
        m_newItems = new List<GripMode>();
    }

    /// <summary>
    /// The native array, when the collection has one, goes with it.
    /// </summary>
    protected override unsafe void DeleteUnmanagedObject()
    {
        // Only a non-null native array is handed to Module1.GeArrayDelete. Clearing the managed
        // list is not part of this step.
        if (GetImpObj() != null)
        {
            Module1.GeArrayDelete(GetImpObj());
        }
    }

    public int Count => m_newItems.Count;

    public void Add(GripMode item)
    {
        ThrowIfReadOnly();
        m_newItems.Add(item);
    }

    public void Clear()
    {
        ThrowIfReadOnly();
        m_newItems.Clear();
    }

    public bool Contains(GripMode item) => m_newItems.Contains(item);

    /// <summary>
    /// Delegates to List.CopyTo, which throws when array is null or too short from arrayIndex
    /// onward.
    /// </summary>
    public void CopyTo(GripMode[] array, int arrayIndex) => m_newItems.CopyTo(array, arrayIndex);

    public bool Remove(GripMode item)
    {
        ThrowIfReadOnly();
        return m_newItems.Remove(item);
    }

    public bool IsReadOnly => m_readOnly;
}
