/*
 * Base wrapper for native symbol tables. The constructor hands the native pointer to DBObject and
 * turns deleted-record skipping on, and derived types read that setting through SkipDeleted.
 * Non-generic enumeration goes through an overridable hook, and ImpSymbolTable is the sealed
 * concrete subclass.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Collections;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices
{
    [Wrapper("AcDbSymbolTable")]
    public abstract partial class SymbolTable : DBObject, IEnumerable
    {
        #region Data Members
        /// <summary>
        /// Set to true in the constructor and exposed read-only to derived types through
        /// SkipDeleted.
        /// </summary>
        private bool m_skipDeleted;
        #endregion  // Data Members

        // Unsafe code block, that is used to cast the 'IntPtr' type to required type.
        internal unsafe GcDbSymbolTable* GetImpObj()
        {
            IntPtr ptr = this.UnmanagedObject;
            return (GcDbSymbolTable*)ptr.ToPointer();
        }

        private protected SymbolTable(System.IntPtr unmanagedPointer,
                                [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
			bool success = false;
			// If the try block throws, success stays false and the finally disposes the half-built
			// wrapper before the exception propagates.
			try
			{
				m_skipDeleted = true;
				success = true;
			}
			finally
			{
				if (success == false)
					Dispose(true);
			}
		}

        #region IEnumerable methods
        /// <remarks>
        /// Returns an enumerator that iterates through a collection.
        /// </remarks> 
        IEnumerator IEnumerable.GetEnumerator() { return this.IEnumerable_GetEnumerator(); }
        /// <summary>
        /// Derived classes can override this to change what foreach over the non-generic interface
        /// yields; by default it returns the result of the class's own GetEnumerator.
        /// </summary>
        private protected virtual IEnumerator IEnumerable_GetEnumerator() { return this.GetEnumerator(); }

        private protected bool SkipDeleted
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return m_skipDeleted; }
        }
        #endregion
    };

    internal sealed class ImpSymbolTable : SymbolTable
    {
        protected internal ImpSymbolTable(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        { }
    };
}
