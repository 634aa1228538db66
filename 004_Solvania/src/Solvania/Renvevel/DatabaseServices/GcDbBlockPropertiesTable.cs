/*
 * Wraps a native block properties table and presents its rows and columns as collections of
 * lightweight .NET wrappers. Row and column wrappers store no position. Each finds its index by
 * looking itself up in its collection's wrapper list, and that index is what every native call
 * receives. Each collection builds its list lazily, one wrapper per native row or column. Every
 * operation that adds, moves or removes entries updates both the native table and, if built, the
 * list, so list position and native position stay matched. Counts are always read from the native
 * table.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Runtime.CompilerServices;

using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbBlockPropertiesTable")]
    public unsafe class BlockPropertiesTable : DBObject
    {
        private BlockPropertiesTableRowCollection m_rows;
        private BlockPropertiesTableColumnCollection m_cols;

        protected override void DeleteUnmanagedObject()
        {
            base.DeleteUnmanagedObject();
        }

        /// <summary>
        /// Both collections are created here and handed out unchanged by Rows and Columns; if
        /// creating them throws, the finally block disposes the wrapper before the exception
        /// propagates.
        /// </summary>
        public BlockPropertiesTable(System.IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
            bool success = false;
            try
            {
                m_rows = new BlockPropertiesTableRowCollection(this);
                m_cols = new BlockPropertiesTableColumnCollection(this);
                success = true;
            }
            finally
            {
                if (!success)
                {
                    this.Dispose(true);
                }
            }
        }

        public bool ContainsRuntimeParametersOnly
        {
            get
            {
                return Module1.afeq(this.GetImpObj());
            }
            set
            {
                Module1.afep(this.GetImpObj(), value);
            }
        }

        public bool IsDisabledInDrawingEditor
        {
            get
            {
                return Module1.afeo(this.GetImpObj());
            }
        }

        public bool MustMatch
        {
            get
            {
                return Module1.afen(this.GetImpObj());
            }
            set
            {
                Module1.afem(this.GetImpObj(), value);
            }
        }

        public BlockPropertiesTableRowCollection Rows
        {
            get
            {
                return m_rows;
            }
        }

        public BlockPropertiesTableColumnCollection Columns
        {
            get
            {
                return m_cols;
            }
        }

        internal unsafe GcDbBlockPropertiesTable* GetImpObj()
        {
            return (GcDbBlockPropertiesTable*)UnmanagedObject.ToPointer();
        }

        // enums

        public enum AuditErrorType
        {
            /// <summary>
            /// Later members number on from 0, so NoMatchingRow is 1 and CellEvalError is 8.
            /// </summary>
            Empty = 0,
            NoMatchingRow,
            InvalidCell,
            NotInValueSet,
            NonConstAttDef,
            InvalidUnmatchedValue,
            DuplicateRows,
            ExprExternRef,
            CellEvalError
        }

        [Wrapper("AcDbBPTAuditError")]
        public unsafe class AuditError : DisposableWrapper
        {
            internal AuditError(System.IntPtr unmanagedPointer, bool autoDelete)
                 : base(unmanagedPointer, autoDelete)
            {
            }

            // The table owns its audit errors.
            protected override void DeleteUnmanagedObject()
            {
            }

            internal unsafe GcDbBPTAuditError* GetImpObj()
            {
                return (GcDbBPTAuditError*)this.UnmanagedObject.ToPointer();
            }
            public AuditErrorType Type
            {
                get
                {
                    // Reads the first int of the native audit error and casts it unchecked, so a
                    // value outside 0 to 8 becomes an unnamed enum value rather than an exception.
                    return unchecked((AuditErrorType)(*(int*)this.GetImpObj()));
                }
            }
        }
    }

    public partial class BlockPropertiesTableRowCollection : ICollection
    {
        private BlockPropertiesTable m_table;
        private List<BlockPropertiesTableRow> m_list;

        /// <summary>
        /// GetEnumerator and CopyTo work on the wrapper list, building it first if needed.
        /// </summary>
        public virtual IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }

        public virtual void CopyTo(Array array, int index)
        {
            ((ICollection)(List)).CopyTo(array, index);
        }

        public int GetIndex(BlockPropertiesTableRow row)
        {
            return List.IndexOf(row);
        }

        internal BlockPropertiesTableRowCollection(BlockPropertiesTable table)
        {
            m_table = table;
        }

        /// <summary>
        /// Built on first use with Count wrappers. The mutators test m_list rather than this
        /// property, so an unbuilt list stays unbuilt and is later sized from the already-changed
        /// native count.
        /// </summary>
        private List<BlockPropertiesTableRow> List
        {
            get
            {
                if (m_list != null)
                {
                    return m_list;
                }
                else
                {
                    m_list = new List<BlockPropertiesTableRow>();
                    for (int i = 0; (i < Count); i = (i + 1))
                    {
                        m_list.Add(new BlockPropertiesTableRow(m_table));
                    }
                    return m_list;
                }
            }
        }

        /// <summary>
        /// The native insert runs first; the new wrapper then goes in at the same index, so the
        /// positions of later rows shift by one on both sides.
        /// </summary>
        public unsafe void AddAt(int index)
        {
            Module1.affu(m_table.GetImpObj(), index);

            // update .NET object list - take care not to initialize the list
            if (m_list != null)
            {
                m_list.Insert(index, new BlockPropertiesTableRow(m_table));
            }
        }

        public unsafe void AddItem()
        {
            Module1.afft(m_table.GetImpObj());

            // update .NET object list - take care not to initialize the list
            if (m_list != null)
            {
                m_list.Add(new BlockPropertiesTableRow(m_table));
            }
        }

        public unsafe void Clear()
        {
            int i;
            // Walks from the last row down so each removal leaves lower indices valid. The first
            // List access builds the wrapper list while every native row still exists, and each
            // removed wrapper has its Table cleared.
            for (i = (Count - 1); (i >= 0); i = (i - 1))
            {
                List[i].Table = null;
                List.RemoveAt(i);
                Module1.affs(m_table.GetImpObj(), i);
            }
        }

        public void Move(BlockPropertiesTableRow row, int newIndex)
        {
            Move(row.Index, newIndex);
        }

        /// <summary>
        /// Example: with wrappers [A, B, C], Move(0, 2) removes A to give [B, C] and then inserts
        /// it at 2 to give [B, C, A], so newIndex applies after the removal.
        /// </summary>
        public unsafe void Move(int index, int newIndex)
        {
            Module1.affr(m_table.GetImpObj(), index, newIndex);

            if (m_list != null)
            {
                BlockPropertiesTableRow row = m_list[index];
                m_list.RemoveAt(index);
                m_list.Insert(newIndex, row);
            }
        }

        /// <summary>
        /// The wrapper is detached and dropped before the native row is deleted; clearing Table
        /// leaves the old wrapper no longer referring to this table.
        /// </summary>
        public unsafe void Remove(int index)
        {
            if (m_list != null)
            {
                m_list[index].Table = null;
                m_list.RemoveAt(index);
            }
            Module1.affs(m_table.GetImpObj(), index);
        }


        /// <summary>
        /// Index is found by searching the list, so a wrapper not in this collection yields -1.
        /// </summary>
        public void Remove(BlockPropertiesTableRow row)
        {
            Remove(row.Index);
        }

        public BlockPropertiesTableRow this[int index]
        {
            get
            {
                return List[index];
            }
        }

        public virtual bool IsSynchronized
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Asked of the native table on every read, so it follows rows added or removed through the
        /// native table.
        /// </summary>
        public virtual unsafe int Count
        {
            get
            {
                return Module1.affn(m_table.GetImpObj());
            }
        }

        /// <summary>
        /// Returns null, and IsSynchronized is false, so SyncRoot offers callers nothing to lock
        /// on.
        /// </summary>
        public virtual object SyncRoot
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Before the native sort, each position i records its wrapper and a value from
        /// Module1.affq. After Module1.affp sorts by the column's index, Module1.affo maps each
        /// recorded value to a position, and the wrapper is written there. Example: if affo turns
        /// the value recorded for row 0 into 2, the wrapper formerly at 0 ends up at 2. Reading
        /// List in the first loop builds the wrapper list before the order changes.
        /// </summary>
        public unsafe void Sort(BlockPropertiesTableColumn column, bool ascending)
        {
            int[] indices = new int[Count];
            BlockPropertiesTableRow[] wrappers = new BlockPropertiesTableRow[Count];
            int i;
            int j;
            for (i = 0; (i < Count); i = (i + 1))
            {
                indices[i] = Module1.affq(m_table.GetImpObj(), i);
                wrappers[i] = List[i];
            }

            Module1.affp(m_table.GetImpObj(), column.Index, ascending);

            for (j = 0; (j < Count); j = (j + 1))
            {
                List[Module1.affo(m_table.GetImpObj(), indices[j])] = wrappers[j];
            }
        }
    }

    public partial class BlockPropertiesTableColumnCollection : ICollection
    {
        private List<BlockPropertiesTableColumn> m_list;
        private BlockPropertiesTable m_table;

        public int GetIndex(BlockPropertiesTableColumn column)
        {
            return List.IndexOf(column);
        }

        internal BlockPropertiesTableColumnCollection(BlockPropertiesTable table)
        {
            m_table = table;
        }

        /// <summary>
        /// Built lazily like the row list, with one wrapper per native column.
        /// </summary>
        private List<BlockPropertiesTableColumn> List
        {
            get
            {
                if (m_list != null)
                {
                    return m_list;
                }
                else
                {
                    m_list = new List<BlockPropertiesTableColumn>();
                    for (int i = 0; (i < Count); i = (i + 1))
                    {
                        m_list.Add(new BlockPropertiesTableColumn(m_table));
                    }
                    return m_list;
                }
            }
        }

        public void Move(BlockPropertiesTableColumn column, int newIndex)
        {
            Move(column.Index, newIndex);
        }

        /// <summary>
        /// Same reordering as the row Move: native first, then the wrapper is removed and
        /// reinserted at newIndex.
        /// </summary>
        public unsafe void Move(int index, int newIndex)
        {
            Module1.affk(m_table.GetImpObj(), index, newIndex);

            if (m_list != null)
            {
                BlockPropertiesTableColumn column = m_list[index];
                m_list.RemoveAt(index);
                m_list.Insert(newIndex, column);
            }
        }

        public unsafe void Remove(int index)
        {
            if (m_list != null)
            {
                m_list[index].Table = null;
                m_list.RemoveAt(index);
            }
            Module1.affh(m_table.GetImpObj(), index);
        }

        public void Remove(BlockPropertiesTableColumn column)
        {
            Remove(column.Index);
        }

        /// <summary>
        /// Removes from the last column down so the remaining indices stay valid; each wrapper is
        /// detached from the table before it is removed.
        /// </summary>
        public unsafe void Clear()
        {
            int i;
            for (i = (Count - 1); (i >= 0); i = (i - 1))
            {
                List[i].Table = null;
                List.RemoveAt(i);
                Module1.affh(m_table.GetImpObj(), i);
            }
        }

        public bool ContainsColumn(ObjectId id, string parameterName)
        {
            throw new Renvevel.Runtime.Exception(Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }

        public virtual IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }

        public virtual void CopyTo(Array array, int index)
        {
            ((ICollection)(List)).CopyTo(array, index);
        }

        public BlockPropertiesTableColumn this[int index]
        {
            get
            {
                return List[index];
            }
        }

        public virtual object SyncRoot
        {
            get
            {
                return null;
            }
        }

        public virtual bool IsSynchronized
        {
            get
            {
                return false;
            }
        }

        public virtual unsafe int Count
        {
            get
            {
                return Module1.affg(m_table.GetImpObj());
            }
        }
    }

    public class BlockPropertiesTableColumn
    {
        private ParameterInterface m_parameterInterface;
        private BlockPropertiesTable m_table;

        internal BlockPropertiesTableColumn(BlockPropertiesTable table)
        {
            m_table = table;
        }

        internal int Index
        {
            get
            {
                return m_table.Columns.GetIndex(this);
            }
        }

        /// <summary>
        /// Each flag looks up the column's position afresh and asks the native table, so it
        /// reflects moves made through the collection.
        /// </summary>
        public unsafe bool Constant
        {
            get
            {
                int col = m_table.Columns.GetIndex(this);
                return Module1.afff(m_table.GetImpObj(), col);
            }
        }

        public unsafe bool Editable
        {
            get
            {
                int col = m_table.Columns.GetIndex(this);
                return Module1.affd(m_table.GetImpObj(), col);
            }
        }

        public unsafe bool Removable
        {
            get
            {
                int col = m_table.Columns.GetIndex(this);
                return Module1.affb(m_table.GetImpObj(), col);
            }
        }

        /// <summary>
        /// Set to null when the column is removed through its collection.
        /// </summary>
        public BlockPropertiesTable Table
        {
            get
            {
                return m_table;
            }
            internal set
            {
                m_table = value;
            }
        }


        public IParameter Parameter
        {
            get { throw new Renvevel.Runtime.Exception(Renvevel.Runtime.ErrorStatus.NotImplementedYet); }
        }

    }

    public partial class BlockPropertiesTableRow : ICollection
    {
        private BlockPropertiesTable m_table;

        internal BlockPropertiesTableRow(BlockPropertiesTable table)
        {
            m_table = table;
        }

        // Internal property
        internal int Index
        {
            get
            {
                return m_table.Rows.GetIndex(this);
            }
        }

        /// <summary>
        /// Enumerates the row's cells column by column, yielding a new ResultBuffer each time
        /// Current is read.
        /// </summary>
        public virtual IEnumerator GetEnumerator()
        {
            return new CellEnumerator(this);
        }

        /// <summary>
        /// Copies every cell of the row into array starting at index, one slot per column.
        /// CellEnumerator does not implement IDisposable, so the finally block disposes nothing for
        /// it.
        /// </summary>
        public virtual void CopyTo(Array array, int index)
        {
            IEnumerator enumerator;
            enumerator = GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    ResultBuffer o = ((ResultBuffer)(enumerator.Current));
                    array.SetValue(o, index);
                    index = (index + 1);
                }
            }
            finally
            {
                System.IDisposable disposable = (enumerator as System.IDisposable);
                if ((!(disposable == null)))
                {
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// The position starts at -1 and MoveNext increments before testing. With 3 columns it
        /// returns true at 0, 1 and 2 and false at 3; Reset returns the position to -1.
        /// </summary>
        private class CellEnumerator : IEnumerator
        {
            private int m_pos;
            private BlockPropertiesTableRow m_row;

            public CellEnumerator(BlockPropertiesTableRow row)
            {
                m_row = row;
                m_pos = -1;
            }

            public virtual bool MoveNext()
            {
                m_pos = m_pos + 1;
                bool moveNext = (m_pos < m_row.Count);
                return moveNext;
            }

            public virtual void Reset()
            {
                m_pos = -1;
            }

            /// <summary>
            /// Each read goes through the row indexer, so it creates a new wrapper rather than
            /// returning a cached one.
            /// </summary>
            public virtual object Current
            {
                get
                {
                    return m_row[m_pos];
                }
            }

        }

        /// <summary>
        /// The engine hands out a copy of the cell's values and keeps a copy of the value set.
        /// </summary>
        public unsafe ResultBuffer this[int column]
        {
            // Index is recomputed by list lookup on each access, and the returned wrapper is
            // created with autoDelete true.
            get
            {
                return ResultBuffer.Create(new IntPtr(Module1.affm(m_table.GetImpObj(), Index, column)), true);
            }
            // Passes the row's current index and the value's native pointer; a null value throws
            // when GetImpObj is called on it.
            set
            {
                Module1.affl(m_table.GetImpObj(), Index, column, value.GetImpObj());
            }
        }

        /// <summary>
        /// Translates the column wrapper to its current position and defers to the integer indexer.
        /// </summary>
        public ResultBuffer this[BlockPropertiesTableColumn column]
        {
            get
            {
                return this[column.Index];
            }
            set
            {
                this[column.Index] = value;
            }
        }

        public virtual bool IsSynchronized
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// A row has one cell per column, so its count is the table's native column count.
        /// </summary>
        public virtual int Count
        {
            get
            {
                return m_table.Columns.Count;
            }
        }

        public virtual object SyncRoot
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Cleared when the row is removed through its collection, cutting its link to the table.
        /// </summary>
        public BlockPropertiesTable Table
        {
            get
            {
                return m_table;
            }
            internal set
            {
                m_table = value;
            }
        }
    }
}
