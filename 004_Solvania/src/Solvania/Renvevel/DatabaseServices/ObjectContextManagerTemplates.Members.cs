/*
 * Enumerates a collection's contexts over a native iterator. GetEnumerator creates the iterator,
 * and the enumerator keeps a before-first flag so the first MoveNext stays on the iterator's
 * starting position instead of stepping past it.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    public abstract partial class ObjectContextCollection
    {
        /// <summary>
        /// A new native iterator over the collection's contexts, owned by the enumerator.
        /// </summary>
        public ObjectContextCollectionEnumerator GetEnumerator()
        {
            unsafe
            {
                // true hands ownership of the new iterator to the enumerator.
                return new ImpObjectContextCollectionEnumerator(new IntPtr(Module1.ObjectContextCollectionNewIterator(GetImpObj())), true);
            }
        }
    }

    public abstract partial class ObjectContextCollectionEnumerator
    {
        /// <summary>
        /// The context at the iterator; not valid before the first MoveNext or past the end.
        /// </summary>
        public ObjectContext Current
        {
            get
            {
                unsafe
                {
                    // There is no context before the first MoveNext or once the iterator is done,
                    // so the getter throws instead of reading from the engine.
                    if (m_bBeforeFirst || Module1.ObjectContextIteratorDone(GetImpObj()))
                        throw new InvalidOperationException();
                    // Each read makes a new non-owning wrapper over the engine's context.
                    return (ObjectContext)RXObject.Create(new IntPtr(Module1.ObjectContextIteratorGetContext(GetImpObj())), false);
                }
            }
        }

        public bool MoveNext()
        {
            unsafe
            {
                // Example with two contexts: the first call only clears the flag and returns true,
                // the second call steps and returns true, and the third steps to done and returns
                // false. A fourth call sees done, does not step again, and returns false.
                if (m_bBeforeFirst)
                    m_bBeforeFirst = false;
                else if (!Module1.ObjectContextIteratorDone(GetImpObj()))
                    Module1.ObjectContextIteratorNext(GetImpObj());
                return !Module1.ObjectContextIteratorDone(GetImpObj());
            }
        }

        public void Reset()
        {
            unsafe
            {
                // The iterator is rewound before the flag is set, so the next MoveNext reads the
                // start instead of stepping.
                Module1.ObjectContextIteratorStart(GetImpObj());
            }
            m_bBeforeFirst = true;
        }
    }
}
