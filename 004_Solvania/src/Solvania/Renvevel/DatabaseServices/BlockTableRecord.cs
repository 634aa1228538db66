/*
 * Wraps a native block table record, adding a static insertion-points event, an enumeration hook
 * and a SkipDeleted flag that starts true and is carried into copies. The event's add accessor
 * calls IncrementInsPtHandlerCount before combining a handler. The remove accessor calls
 * DecrementInsPtHandlerCount after removing one. raise_BlockInsertionPoints delivers a
 * notification to whatever handlers are attached at that moment.
 */
using System;
using System.Collections;

using System.Collections.Generic;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Colors;

using Solvania.Renvevel.Runtime;
using System.Runtime.CompilerServices;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbBlockTableRecord")]
    public partial class BlockTableRecord : SymbolTableRecord, IEnumerable
    {

        #region Private Wrapper code

        internal unsafe GcDbBlockTableRecord* GetImpObj()
        {
            return (GcDbBlockTableRecord*)this.UnmanagedObject.ToPointer();
        }

        protected internal BlockTableRecord(System.IntPtr unmanagedPointer, bool autoDelete)
             : base(unmanagedPointer, autoDelete)
        {
            // If anything after the base constructor throws, success stays false and the finally
            // block disposes the half-built wrapper before the exception propagates.
            bool success = false;
            try
            {

                m_bSkipDeleted = true;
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
        #endregion


        private bool m_bSkipDeleted;

        /// <summary>
        /// Static, so one handler list is shared by every BlockTableRecord rather than held per
        /// record.
        /// </summary>
        public static event BlockInsertionPointsEventHandler BlockInsertionPoints
        {
            add
            {
                IncrementInsPtHandlerCount();
                m_blockInsertionPoints = (BlockInsertionPointsEventHandler)System.Delegate.Combine( m_blockInsertionPoints, value );
            }
            remove
            {
                m_blockInsertionPoints = (BlockInsertionPointsEventHandler)System.Delegate.Remove( m_blockInsertionPoints, value );
                DecrementInsPtHandlerCount();
            }
        }

        private static BlockInsertionPointsEventHandler m_blockInsertionPoints;

        [SpecialName]
        protected internal static void raise_BlockInsertionPoints( object sender, BlockInsertionPointsEventArgs arguments )
        {
            // With no handlers attached the delegate is null, and raising does nothing.
            if ( m_blockInsertionPoints != null )
            {
                m_blockInsertionPoints.Invoke( sender, arguments );
            }
        }

        private static int m_nInsPtCount;
        public static readonly string ModelSpace = "*MODEL_SPACE";
        public static readonly string PaperSpace = "*PAPER_SPACE";
        /// <summary>
        /// The copy wraps the very same native pointer as this record, is created with autoDelete
        /// true, and inherits this record's SkipDeleted value.
        /// </summary>
        protected internal virtual unsafe BlockTableRecord Copy()
        {
            BlockTableRecord _copy;
            System.IntPtr impObj = new IntPtr( this.GetImpObj() );
            _copy = (BlockTableRecord)Create(impObj, true);
            _copy.m_bSkipDeleted = this.m_bSkipDeleted;
            return _copy;
        }

        // Non-Wrapped .ObjectARX code
        /// <summary>
        /// Create an IEnumerator that will enumerate the entities in the Block.
        /// </summary>
        /// <returns></returns>
        protected internal virtual IEnumerator IEnumerableGetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// The explicit interface implementation forwards to the virtual hook, so a derived class
        /// can change what foreach over the record yields.
        /// </summary>
        System.Collections.IEnumerator
        System.Collections.IEnumerable.GetEnumerator()
        {
            return this.IEnumerableGetEnumerator();
        }

        protected internal bool SkipDeleted
        {
            get
            {
                return m_bSkipDeleted;
            }
        }


    }
}
