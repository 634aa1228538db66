/*
 * Wraps a native dictionary iterator as an IDictionaryEnumerator. Current and Entry build a new
 * DictionaryEntry from Key and Value on each read. Reset always throws InvalidOperationException.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.Runtime
{
  [Wrapper("AcRxDictionaryIterator")]
  partial class DictionaryIterator : RXObject, IDictionaryEnumerator
  {
    internal unsafe GcRxDictionaryIterator* GetImpObj()
    {
      unsafe
      {
        return (GcRxDictionaryIterator*)UnmanagedObject.ToPointer();
      }
    }

    /// <summary>
    /// The iterator begins in the before-first state.
    /// </summary>
    bool m_bBeforeFirst = true;
    internal DictionaryIterator(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    public virtual void Reset()
    {
      // Reset always throws, whatever the iterator's state.
      throw new InvalidOperationException();
    }

    public virtual object Current
    {
      get
      {
        // Current returns the same entry as Entry, boxed as an object.
        return Entry;
      }
    }

    public virtual DictionaryEntry Entry
    {
      get
      {
        // Key and Value are read again each time, so the entry reflects the iterator's position at
        // the moment of the call.
        DictionaryEntry result = new DictionaryEntry(Key, Value);
        return result;
      }
    }

  }
}
