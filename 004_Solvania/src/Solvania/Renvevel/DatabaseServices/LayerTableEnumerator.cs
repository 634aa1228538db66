/*
 * Symbol-table enumerator that keeps two extra skip flags given at construction, while the native
 * pointer, ownership flag and skip-deleted flag go straight to the base.
 */
using System;

namespace Solvania.Renvevel.DatabaseServices
{
    internal class LayerTableEnumerator : SymbolTableEnumerator
    {
        bool m_skipHidden;

        bool m_skipReconciled;

        public LayerTableEnumerator(
          IntPtr unmanagedPointer,
          bool autoDelete,
          bool skipDeleted,
          bool skipHidden,
          bool skipRecondciled)
          : base(unmanagedPointer, autoDelete, skipDeleted)
        {
            var alloc_ok = false;
            try
            {
                m_skipHidden = skipHidden;
                m_skipReconciled = skipRecondciled;

                alloc_ok = true;
            }
            finally
            {
                // If anything throws before alloc_ok is set, Dispose(true) runs on the half-built
                // object before the exception leaves the constructor.
                if (!alloc_ok)
                {
                    Dispose(true);
                }
            }
        }
    }
}
