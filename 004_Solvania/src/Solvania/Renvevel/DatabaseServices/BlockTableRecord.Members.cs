/*
 * Turns the engine's block insertion-point notices on and off by a static handler count. It also
 * walks a block's entity ids with a native iterator, which GetEnumerator creates and the returned
 * enumerator owns and steps.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    public delegate void BlockInsertionPointsEventHandler(object sender, BlockInsertionPointsEventArgs e);

    /// <summary>
    /// The arguments of BlockTableRecord.BlockInsertionPoints, which the engine raises.
    /// </summary>
    public sealed class BlockInsertionPointsEventArgs : EventArgs
    {
    }

    public partial class BlockTableRecord
    {
        /// <summary>
        /// The engine is asked for insertion-point notices while at least one handler listens.
        /// </summary>
        private static void IncrementInsPtHandlerCount()
        {
            // The post-increment tests the old count, so only the step from 0 to 1 turns notices
            // on; the count is shared by every block record.
            if (m_nInsPtCount++ == 0)
                Module1.DbBlockInsertionPointsNotices(true);
        }

        /// <summary>
        /// Pairs with an increment: going from 2 to 1 sends nothing, and going from 1 to 0 turns
        /// notices off.
        /// </summary>
        private static void DecrementInsPtHandlerCount()
        {
            if (--m_nInsPtCount == 0)
                Module1.DbBlockInsertionPointsNotices(false);
        }

        /// <summary>
        /// An enumerator over the ids of the block's entities.
        /// </summary>
        public unsafe BlockTableRecordEnumerator GetEnumerator()
        {
            // True hands deletion of the new native iterator to the enumerator, and the record's
            // skip-deleted setting is passed on.
            return new BlockTableRecordEnumerator(new IntPtr(Module1.DbBlockTableRecordNewIterator(GetImpObj())), true, m_bSkipDeleted);
        }
    }

    public sealed partial class BlockTableRecordEnumerator
    {
        internal BlockTableRecordEnumerator(IntPtr unmanagedPointer, bool autoDelete, bool skipDeleted)
            : base(unmanagedPointer, autoDelete)
        {
            m_bAutoDelete = autoDelete;
            m_bBeforeFirst = true;
            m_bSkipDeleted = skipDeleted;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool MoveNext()
        {
            if (m_bBeforeFirst)
                m_bBeforeFirst = false;
            else
                Module1.DbBlockIteratorStep(GetImpObj());
            // With skipping on, erased entities are stepped past until a live one or the end is
            // reached.
            while (!Module1.DbBlockIteratorDone(GetImpObj()) && m_bSkipDeleted && Module1.DbBlockIteratorErased(GetImpObj()))
                Module1.DbBlockIteratorStep(GetImpObj());
            return !Module1.DbBlockIteratorDone(GetImpObj());
        }

        public void Reset()
        {
            // Always throws; to walk the block again, call GetEnumerator for a new iterator.
            throw new InvalidOperationException();
        }

        public unsafe ObjectId Current
        {
            get
            {
                GcDbObjectId id;
                Module1.DbBlockIteratorEntityId(GetImpObj(), &id);
                return new ObjectId(&id);
            }
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            Module1.DbDeleteIterator(GetImpObj());
        }
    }
}
