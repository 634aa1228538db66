using System;
using System.Runtime.InteropServices;
using Valrolio.Quavirel.Colors;

using Valrolio.Quavirel.Runtime;
using System.Collections.Generic;
using System.Collections;
using Valrolio.Quavirel.ComponentModel;

namespace Valrolio.Quavirel.DatabaseServices
{	
	#region Xrecord

	/// <summary>
	/// Wrapper class for ObjectDB AcDbXrecord objects.
	/// </summary>
	/// <seealso cref="Valrolio.Quavirel.DatabaseServices.DBObject">DBObject</seealso>
	/// 
	[Wrapper("AcDbXrecord")]
	public partial class Xrecord : DBObject, IEnumerable<TypedValue>
	{
		/// <summary>
		/// Casts the held native pointer to the xrecord type for native calls.
		/// </summary>
		internal unsafe GcDbXrecord* GetImpObj()
		{
			return (GcDbXrecord*)UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// Internal construction only; records are created around native pointers supplied by the
		/// runtime.
		/// </summary>
		internal Xrecord(IntPtr unmanagedPointer, bool autoDelete) : 
			base(unmanagedPointer, autoDelete) 
		{
		}

		#region IEnumerator Implementation
		/// <summary>
		/// Returns an enumerator for the typed values for the XRecord.
		/// </summary>
		/// <returns>
		/// Enumerator for the typedValues in an XRecord. 
		/// </returns> 
		/// 
		/// <seealso cref="GetEnumerator()">GetEnumerator</seealso>

		public virtual System.Collections.IEnumerator IEnumerableGetEnumerator()
		{
			// Both enumerator paths below go through the class's own GetEnumerator, so overriding
			// either virtual method changes what foreach returns.
			return GetEnumerator();
		}

		/// <summary>
		/// The explicit non-generic interface goes through the virtual method so overrides are
		/// honoured.
		/// </summary>
		System.Collections.IEnumerator IEnumerable.GetEnumerator()
		{
			return IEnumerableGetEnumerator();
		}

        /// <summary>
        /// Returns an enumerator for the typed values for the XRecord.
        /// </summary>
        /// <returns>
        /// Enumerator for the typedValues in an XRecord. 
        /// </returns> 
        /// 
        /// <seealso cref="GetEnumerator()">GetEnumerator</seealso>

		public virtual IEnumerator<TypedValue> IEnumerableTypedValueGetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// The explicit generic interface goes through the virtual method so overrides are
		/// honoured.
		/// </summary>
		IEnumerator<TypedValue> IEnumerable<TypedValue>.GetEnumerator()
		{
			return IEnumerableTypedValueGetEnumerator();
		}
		#endregion IEnumerator Implementation
	}

	/// <summary>
	/// Wrapper class for ObjectDB AcDbXrecordIterator objects.
	/// </summary>
	/// 
	[Wrapper("AcDbXrecordIterator")]
    public sealed partial class XrecordEnumerator : RXObject, IEnumerator<TypedValue>
	{
		/// <summary>
		/// Casts the held native pointer to the xrecord iterator.
		/// </summary>
		internal unsafe GcDbXrecordIterator* GetImpObj()
		{
			return (GcDbXrecordIterator*)UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// Starts true so that the first MoveNext does not advance past the first element.
		/// </summary>
		bool m_bBeforeFirst = true;

		object IEnumerator.Current
		{
			// Returns the typed Current boxed, for non-generic IEnumerator callers.
			get { return this.Current; }
		}

		/// <summary>
		/// Removes the current typed value from the list.
		/// </summary>
		/// 
		/// <exception cref="Valrolio.Quavirel.Runtime.Exception">
		/// Produces a eNotSupported, eOutOfMemory or eNullObjectPointer status argument (see ErrorStatus):
		/// </exception>

		public unsafe void RemoveCurrent()
		{
			// Native failure statuses come back as exceptions through Interop.Check.
			Interop.Check(Module1.ajoq(GetImpObj()));
		}

		/// <summary>
		/// Inserts the specified XRecords at the current location.
		/// </summary>
		/// 
		/// <param name="data">
		/// XRecords to be inserted.
		/// </param>
		/// 
		/// <exception cref="Valrolio.Quavirel.Runtime.Exception">
		/// Produces a eNotSupported, eOutOfMemory or eNullObjectPointer status argument (see ErrorStatus):
		/// </exception>

		public unsafe void InsertAtCurrent(ResultBuffer data)
		{
			// Throws a null reference exception if data is null, because data is dereferenced
			// before the native call.
			Interop.Check(Module1.ajop(GetImpObj(), data.GetImpObj()));
		}

		/// <summary>
		/// Moves the enumerator to the next element of the enumeration.
		/// </summary>
		/// <returns>
		/// True if the enumerator was successfully advanced to the next element, 
        /// False if the enumerator has passed the end of the collection.
		/// </returns>
		/// 
		[return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool MoveNext()
        {
            // The first call only clears the flag, and later calls advance the native iterator.
            // Both then test the same end condition.
            if (m_bBeforeFirst)
                m_bBeforeFirst = false;
            else
                Module1.ajoo(GetImpObj());
            
            // True while the native end check returns zero, so an empty record yields false on the
            // first call.
            return (!(Module1.ajon(GetImpObj()) != 0));
        }

        /// <summary>
        /// Sets the enumerator to its initial position, which is before the first element in the collection.
        /// </summary>
        /// <exception cref="System.NotSupportedException">
        /// Always thrown; resetting is not supported.
        /// </exception>
        public void Reset()
        {
			// Reset always throws; a fresh enumerator is needed to iterate again.
			throw new System.NotSupportedException();
        }

		/// <summary>
		/// Current gets or sets the TypedValue at the current iterator position
		/// </summary>

		public unsafe TypedValue Current
		{
			set
			{
				// The typed value is converted to a native result buffer that this setter owns and
				// must release.
				resbuf* pRb = ResultBuffer.TypedValueToResbuf(value);
				IntPtr ptr = new IntPtr(pRb);
				// Checks the conversion result before use so that a null buffer is never passed to
				// the native call.
				Interop.CheckNull(ptr);
				try
				{
					Interop.Check(Module1.ajol(GetImpObj(), pRb));
				}
				finally
				{
					// Released in finally so the buffer is freed even when the native call reports
					// an error.
					Module1.gcutRelRb(pRb);
				}
			}
		}

	}
	#endregion Xrecord
}
