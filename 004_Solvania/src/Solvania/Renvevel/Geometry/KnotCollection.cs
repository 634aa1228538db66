/*
 * Presents a native knot vector of doubles as a non-generic IList. Count and every bounds check
 * use Module1.afwr, and get_Item and set_Item read and write through the element pointer from
 * Module1.afva. The remaining members forward to other Module1 calls on GetImpObj. The public
 * constructor makes a new native vector that the wrapper owns, while the internal one wraps an
 * existing pointer with the caller's ownership choice.
 */
using System;
using System.Collections;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace Solvania.Renvevel.Geometry
{
    [Wrapper("AcGeKnotVector")]
    public sealed partial class KnotCollection : DisposableWrapper, IList
    {
        private bool m_readOnly;

        internal unsafe GcGeKnotVector* GetImpObj()
        {
            return (GcGeKnotVector*)base.UnmanagedObject.ToPointer();
        }

        internal KnotCollection(IntPtr unmanagedPointer, bool readOnly, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
            m_readOnly = readOnly;
        }

        /// <summary>
        /// Skips a null pointer; otherwise it calls Module1.akde and then Module1.delete on the
        /// same pointer, in that order.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            GcGeKnotVector* impObj = GetImpObj();
            if (impObj != null)
            {
                Module1.akde(impObj);
                Module1.delete(impObj, 32ul);
            }
        }

        public unsafe int Add(double value)
        {
            return Module1.akdd(GetImpObj(), value);
        }

        public unsafe void Clear()
        {
            Module1.akdc(GetImpObj(), 0);
        }

        public unsafe bool Contains(double value)
        {
            return Module1.akdb(GetImpObj(), value);
        }

        /// <summary>
        /// Rereads Count on each pass and writes to array[index + num], so index 1 with three knots
        /// fills slots 1 to 3. A short array throws IndexOutOfRangeException, and an empty
        /// collection writes nothing.
        /// </summary>
        public void CopyTo(double[] array, int index)
        {
            int num = 0;
            if (0 < Count)
            {
                do
                {
                    array[num + index] = get_Item(num);
                    num++;
                }
                while (num < Count);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return new KnotCollectionEnumerator(this);
        }

        /// <summary>
        /// Creates an Interval and passes its native object to Module1.akcz. It then hands the
        /// Interval out through interval and returns akcz's int result.
        /// </summary>
        public unsafe int GetInterval(int order, double parameter, out Interval interval)
        {
            Interval interval2 = new Interval();
            int intervalImp = Module1.akcz(GetImpObj(), order, parameter, interval2.GetImpObj());
            interval = interval2;
            return intervalImp;
        }

        public unsafe int GetMultiplicityAt(int i)
        {
            return Module1.akcy(GetImpObj(), i);
        }

        /// <summary>
        /// Accepts an index from 0 to Count inclusive; any other index is ignored without an
        /// exception, unlike RemoveAt.
        /// </summary>
        public unsafe void Insert(int index, double value)
        {
            if (index >= 0 && index <= Module1.afwr(GetImpObj()))
            {
                Module1.akcx(GetImpObj(), index, value, 1);
            }
        }

        public unsafe bool IsOn(double knot)
        {
            return Module1.akcw(GetImpObj(), knot);
        }

        /// <summary>
        /// Valid indexes run from 0 to Count - 1; anything else throws ArgumentOutOfRangeException.
        /// </summary>
        public unsafe void RemoveAt(int index)
        {
            if (index >= 0 && index < Module1.afwr(GetImpObj()))
            {
                Module1.afwq(GetImpObj(), index);
                return;
            }
            throw new ArgumentOutOfRangeException();
        }

        public unsafe void Reverse()
        {
            Module1.akcv(GetImpObj());
        }

        public unsafe void SetRange(double lower, double upper)
        {
            Module1.akcu(GetImpObj(), lower, upper);
        }

        void ICollection.CopyTo(Array a, int index)
        {
            int num = 0;
            if (0 < Count)
            {
                do
                {
                    a.SetValue(get_Item(num), num + index);
                    num++;
                }
                while (num < Count);
            }
        }

        object IList.this[int index]
        {
            get
            {
                return get_Item(index);
            }
            set
            {
                set_Item(index, (double)value);
            }
        }

        /// <summary>
        /// Removes only the first knot equal to value under ==, so only exact matches count, and an
        /// absent value does nothing.
        /// </summary>
        void IList.Remove(object value)
        {
            int num = ((IList)this).IndexOf(value);
            if (num >= 0)
            {
                RemoveAt(num);
            }
        }

        /// <summary>
        /// Named IListItem because the type declares get_Item and set_Item itself, and an indexer
        /// with the default name would reserve those same names, so the two would clash.
        /// </summary>
        [IndexerName("IListItem")]
        private object this[int index]
        {
            get
            {
                return get_Item(index);
            }
            set
            {
                set_Item(index, (double)value);
            }
        }

        /// <summary>
        /// The bounds check runs before Module1.afva, so the returned pointer is dereferenced only
        /// for in-range indexes.
        /// </summary>
        public unsafe double get_Item(int index)
        {
            if (index >= 0 && index < Module1.afwr(GetImpObj()))
            {
                return *Module1.afva(GetImpObj(), index);
            }
            throw new ArgumentOutOfRangeException();
        }

        public unsafe void set_Item(int index, double value)
        {
            if (index >= 0 && index < Module1.afwr(GetImpObj()))
            {
                *Module1.afva(GetImpObj(), index) = value;
                return;
            }
            throw new ArgumentOutOfRangeException();
        }

        /// <summary>
        /// A new, empty native knot vector owned by this wrapper.
        /// </summary>
        public unsafe KnotCollection() : base((IntPtr)Module1.GeKnotVectorNew(), true)
        {
        }

        public unsafe int Count => Module1.afwr(GetImpObj());

        int IList.Add(object value)
        {
            return Add((double)value);
        }

        bool IList.Contains(object value)
        {
            return Contains((double)value);
        }

        /// <summary>
        /// A linear scan with ==, so NaN is never found. The value must be a boxed double; a boxed
        /// int throws InvalidCastException on the unboxing cast.
        /// </summary>
        int IList.IndexOf(object value)
        {
            for (int i = 0; i < Count; i++)
                if (get_Item(i) == (double)value)
                    return i;
            return -1;
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (double)value);
        }

        object ICollection.SyncRoot => null;

        bool IList.IsFixedSize => false;

        bool IList.IsReadOnly => false;

        bool ICollection.IsSynchronized => false;
    }
}
