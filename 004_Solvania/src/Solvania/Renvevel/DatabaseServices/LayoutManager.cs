/*
 * Wraps a native layout manager and exposes fourteen layout events whose subscriptions feed one
 * static native reactor shared by all LayoutManager instances. Adding a handler combines it into
 * the event's delegate field and calls reactorAddRef with that event's bit. The first such call
 * creates the reactor against this instance's native manager. Removing a handler calls
 * reactorRelease with the bit only once the field has become null, and the reactor is deleted when
 * the native release call returns 0. The database given at construction is kept for GetImpDb,
 * which falls back to the working database when none was given.
 */
using System;

using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbLayoutManager")]
    public unsafe partial class LayoutManager : RXObject
    {
        /// <summary>
        /// Database this manager was created for; when it is null, GetImpDb uses the host's working
        /// database instead.
        /// </summary>
        Database m_db;

        /// <summary>
        /// Static, so one reactor serves every instance. It is null until the first handler is
        /// added, and null again after the reactor has been deleted.
        /// </summary>
        static unsafe LayoutManagerReactorImpl* m_pReactor = null;

        /// <summary>
        /// Reinterprets the wrapped unmanaged pointer as the native layout manager; the cast
        /// performs no type check.
        /// </summary>
        internal GcDbLayoutManager* GetImpObj()
        {
            return (GcDbLayoutManager*)this.UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Attaches the shared reactor to the native manager on first use and counts one more handler
        /// of the event with the given bit.
        /// </summary>
        private void reactorAddRef(int eventBit)
        {
            // Created lazily with the native manager of whichever instance subscribes first; later
            // subscriptions on any instance reuse it.
            if (m_pReactor == null)
                m_pReactor = Module1.NewLayoutManagerReactor(GetImpObj());
            // Runs on every add, including the one that created the reactor, so each added handler
            // passes its bit to the reactor once.
            Module1.LayoutManagerReactorAddRef(m_pReactor, eventBit);
        }

        /// <summary>
        /// Drops the event's bit; the reactor is detached and deleted when no handler is left.
        /// </summary>
        private void reactorRelease(int eventBit)
        {
            if (m_pReactor != null && Module1.LayoutManagerReactorRelease(m_pReactor, eventBit) == 0)
            {
                Module1.DeleteLayoutManagerReactor(GetImpObj(), m_pReactor);
                // Clearing the static field lets the next reactorAddRef build a fresh reactor.
                m_pReactor = null;
            }
        }

        /// <summary>
        /// Passes false as the ownership flag to the base, and stores the database for GetImpDb.
        /// </summary>
        protected internal LayoutManager(IntPtr pImpObj, Database db)
            : base(pImpObj, false)
        {
            var alloc_ok = false;
            try
            {
                m_db = db;

                alloc_ok = true;
            }
            finally
            {
                // Any exception before alloc_ok is set makes Dispose(true) run before the
                // exception propagates.
                if (!alloc_ok)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Returns the stored database's native object. When none was stored, it reads the host's
        /// working database at call time, so it follows whichever database is current at that
        /// moment.
        /// </summary>
        private GcDbDatabase* GetImpDb()
        {
            if (m_db == null)
            {
                return HostApplicationServices.WorkingDatabase.GetImpObj();
            }

            return m_db.GetImpObj();
        }

        /// <summary>
        /// Delegate fields behind the events below. Each is null while its event has no handlers,
        /// which is the condition the remove accessors test. Being internal, they are reachable
        /// from elsewhere in the assembly.
        /// </summary>
        internal LayoutEventHandler m_pAbortLayoutCopied;

        internal LayoutEventHandler m_pAbortLayoutRemoved;

        internal LayoutEventHandler m_pLayoutCreated;

        internal LayoutEventHandler m_pLayoutRemoved;

        internal LayoutEventHandler m_pLayoutSwitched;

        internal LayoutEventHandler m_pLayoutToBeCopied;

        internal LayoutEventHandler m_pLayoutToBeRemoved;

        internal LayoutRenamedEventHandler m_pAbortLayoutRename;

        internal LayoutRenamedEventHandler m_pLayoutRenamed;

        internal LayoutRenamedEventHandler m_pLayoutToBeRenamed;

        internal LayoutCopiedEventHandler m_pLayoutCopied;

        internal PlotStyleTableChangedEventHandler m_pPlotStyleTableChanged;

        internal EventHandler m_pLayoutsReordered;

        internal EventHandler m_pLayoutsRefresh;

        /// <summary>
        /// Uses bit 2. Every event below follows the same pattern with its own power-of-two bit,
        /// rising from 2 here to 16384 for LayoutsRefresh.
        /// </summary>
        public event LayoutEventHandler AbortLayoutCopied
        {
            add
            {
                m_pAbortLayoutCopied += value;
                reactorAddRef(2);
            }
            remove
            {
                m_pAbortLayoutCopied -= value;
                // The test comes after the removal, so the bit is released only when the last
                // handler leaves. Removing a handler that was never added leaves the field
                // unchanged. On an event with no handlers, the call still reaches reactorRelease,
                // which does nothing while no reactor exists.
                if (null == m_pAbortLayoutCopied)
                {
                    reactorRelease(2);
                }
            }
        }

        public event LayoutEventHandler AbortLayoutRemoved
        {
            add
            {
                m_pAbortLayoutRemoved += value;
                reactorAddRef(4);
            }
            remove
            {
                m_pAbortLayoutRemoved -= value;
                if (null == m_pAbortLayoutRemoved)
                {
                    reactorRelease(4);
                }
            }
        }

        /// <summary>
        /// Example with bit 8: adding two handlers makes two reactorAddRef(8) calls. Removing the
        /// first leaves the field non-null, so only removing the second calls reactorRelease(8).
        /// </summary>
        public event LayoutEventHandler LayoutCreated
        {
            add
            {
                m_pLayoutCreated += value;
                reactorAddRef(8);
            }
            remove
            {
                m_pLayoutCreated -= value;
                if (null == m_pLayoutCreated)
                {
                    reactorRelease(8);
                }
            }
        }

        public event LayoutEventHandler LayoutRemoved
        {
            add
            {
                m_pLayoutRemoved += value;
                reactorAddRef(16);
            }
            remove
            {
                m_pLayoutRemoved -= value;
                if (null == m_pLayoutRemoved)
                {
                    reactorRelease(16);
                }
            }
        }

        public event LayoutEventHandler LayoutSwitched
        {
            add
            {
                m_pLayoutSwitched += value;
                reactorAddRef(32);
            }
            remove
            {
                m_pLayoutSwitched -= value;
                if (null == m_pLayoutSwitched)
                {
                    reactorRelease(32);
                }
            }
        }

        public event LayoutEventHandler LayoutToBeCopied
        {
            add
            {
                m_pLayoutToBeCopied += value;
                reactorAddRef(64);
            }
            remove
            {
                m_pLayoutToBeCopied -= value;
                if (null == m_pLayoutToBeCopied)
                {
                    reactorRelease(64);
                }
            }
        }

        public event LayoutEventHandler LayoutToBeRemoved
        {
            add
            {
                m_pLayoutToBeRemoved += value;
                reactorAddRef(128);
            }
            remove
            {
                m_pLayoutToBeRemoved -= value;
                if (null == m_pLayoutToBeRemoved)
                {
                    reactorRelease(128);
                }
            }
        }

        /// <summary>
        /// The rename events use LayoutRenamedEventHandler but keep the same add/release
        /// bookkeeping, with bits 256, 512 and 1024.
        /// </summary>
        public event LayoutRenamedEventHandler AbortLayoutRename
        {
            add
            {
                m_pAbortLayoutRename += value;
                reactorAddRef(256);
            }
            remove
            {
                m_pAbortLayoutRename -= value;
                if (null == m_pAbortLayoutRename)
                {
                    reactorRelease(256);
                }
            }
        }

        public event LayoutRenamedEventHandler LayoutRenamed
        {
            add
            {
                m_pLayoutRenamed += value;
                reactorAddRef(512);
            }
            remove
            {
                m_pLayoutRenamed -= value;
                if (null == m_pLayoutRenamed)
                {
                    reactorRelease(512);
                }
            }
        }

        public event LayoutRenamedEventHandler LayoutToBeRenamed
        {
            add
            {
                m_pLayoutToBeRenamed += value;
                reactorAddRef(1024);
            }
            remove
            {
                m_pLayoutToBeRenamed -= value;
                if (null == m_pLayoutToBeRenamed)
                {
                    reactorRelease(1024);
                }
            }
        }

        public event LayoutCopiedEventHandler LayoutCopied
        {
            add
            {
                m_pLayoutCopied += value;
                reactorAddRef(2048);
            }
            remove
            {
                m_pLayoutCopied -= value;
                if (null == m_pLayoutCopied)
                {
                    reactorRelease(2048);
                }
            }
        }

        public event PlotStyleTableChangedEventHandler PlotStyleTableChanged
        {
            add
            {
                m_pPlotStyleTableChanged += value;
                reactorAddRef(4096);
            }
            remove
            {
                m_pPlotStyleTableChanged -= value;
                if (null == m_pPlotStyleTableChanged)
                {
                    reactorRelease(4096);
                }
            }
        }

        /// <summary>
        /// These last two events use plain EventHandler, with bits 8192 and 16384, and the same
        /// bookkeeping.
        /// </summary>
        public event EventHandler LayoutsReordered
        {
            add
            {
                m_pLayoutsReordered += value;
                reactorAddRef(8192);
            }
            remove
            {
                m_pLayoutsReordered -= value;
                if (null == m_pLayoutsReordered)
                {
                    reactorRelease(8192);
                }
            }
        }

        public event EventHandler LayoutsRefresh
        {
            add
            {
                m_pLayoutsRefresh += value;
                reactorAddRef(16384);
            }
            remove
            {
                m_pLayoutsRefresh -= value;
                if (null == m_pLayoutsRefresh)
                {
                    reactorRelease(16384);
                }
            }
        }
    }
}
