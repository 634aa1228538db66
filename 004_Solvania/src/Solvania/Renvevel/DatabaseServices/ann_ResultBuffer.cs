/*
 * Wraps a native linked list of resbuf nodes and converts it to and from arrays of TypedValue.
 * ResbufToTypedValues walks the list twice, once to count and once to convert each node.
 * TypedValuesToResbuf builds a new list node by node. AsArray and ToString both go through
 * ResbufToTypedValues. The enumerator keeps the buffer and a current-node pointer, with null
 * meaning there is no current node.
 */
using System;
using System.Collections;
using System.Text;

using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
  public sealed partial class ResultBufferEnumerator: IEnumerator
  {
    /// <summary>
    /// Reference to the buffer being enumerated, which also keeps that wrapper reachable while the
    /// enumerator is in use.
    /// </summary>
    private ResultBuffer m_start;
    
    unsafe private resbuf* m_cur;

    internal unsafe ResultBufferEnumerator (ResultBuffer start)
    {
      m_start = start;
      m_cur = null;
    }

    unsafe public void Reset()
    {
      m_cur = null;
    }

    /// <summary>
    /// Throws InvalidOperationException while there is no current node, as right after construction
    /// or Reset. Otherwise it converts the node anew on each read.
    /// </summary>
    unsafe public TypedValue Current
    {
      get
      {
        resbuf* crb = m_cur;
        if ( crb == null )
        {
          throw new InvalidOperationException();
        }

        return ResultBuffer.ResbufToTypedValue(crb);
      }
    }

    object IEnumerator.Current
    {
      get { return Current; }
    }
  }
  
  [Wrapper("resbuf")]
  public sealed partial class ResultBuffer: DisposableWrapper, IEnumerable, IFormattable
  {
    unsafe internal resbuf* GetImpObj()
    {
      return (resbuf*) UnmanagedObject.ToPointer();
    }

    public ResultBuffer()
    {}

    internal ResultBuffer(IntPtr buffer, bool autoDelete) : base(buffer, autoDelete)
    {}

    /// <summary>
    /// A null list gives an empty array. Example: three linked nodes make the first loop count 3,
    /// and the second loop then fills slots 0, 1 and 2 in list order.
    /// </summary>
    unsafe internal static  TypedValue[] ResbufToTypedValues(resbuf* rb)
    {
      int i = 0;
      resbuf*       p;

      p = rb;
      if(p != null)
      {
        do
        {
          p = p->rbnext;
          i++;
        }while ( p != null );
      }
      
      // Reset our traversal to the beginning
      p = rb;
      
      // Create and fill the array
      TypedValue[] tvs = new TypedValue[i];
      i = 0;
      if(rb != null)
      {
        do
        {
          tvs[i] = ResbufToTypedValue(p);
          p = p->rbnext;
          i++;
        }while( p != null);
      }
      return tvs;
    }

    /// <summary>
    /// Returns null for an empty array. Each converted node is linked after the previous one, and
    /// the last node's rbnext is set to null to end the list.
    /// </summary>
    unsafe internal static resbuf* TypedValuesToResbuf(params TypedValue[] values)
    {
      resbuf* head, tail, last;
      int count = values.Length;
      if (count > 0)
      {
        tail = head = TypedValueToResbuf(values[0]);
        for(int i = 1; i < count; i++)
        {
          last = TypedValueToResbuf(values[i]);
          tail->rbnext = last;
          tail = last;
        }
        tail->rbnext = null;
        return head;
      }
      return null;
    }

    public unsafe TypedValue[] AsArray()
    {
        return ResultBuffer.ResbufToTypedValues((resbuf*) UnmanagedObject.ToPointer());
    }

    /// <summary>
    /// IntPtr.Zero yields null rather than a wrapper around nothing.
    /// </summary>
    public static ResultBuffer Create(IntPtr buffer, bool autoDelete)
    {
      return ((buffer != IntPtr.Zero) ? new ResultBuffer(buffer, autoDelete) : null);
    }

    public sealed override bool Equals (object obj)
    {
      return ((obj as ResultBuffer) != null && (ResultBuffer)obj == this);
    }

    public ResultBufferEnumerator GetEnumerator()
    {
      return new ResultBufferEnumerator(this);
    }

    public sealed override int GetHashCode ()
    {
        return base.GetHashCode ();
    }

    /// <summary>
    /// Wraps every pair in parentheses inside one outer pair. The type code and any IFormattable
    /// value use format and provider, while other values use their own ToString. Example: codes 1
    /// and 70 with values "A" and 5 give ((1,A)(70,5)).
    /// </summary>
    public String ToString (string format, IFormatProvider provider)
    {
      StringBuilder sb = new StringBuilder ();
      sb.Append ("(");

      TypedValue[] arr = AsArray ();
      Object[] vals = new Object [2];
      for (int i = 0; i < arr.Length; i++)
      {
        TypedValue tv = arr [i];

        vals [0] = tv.m_typeCode.ToString (format, provider);

        IFormattable fmt = tv.m_value as IFormattable;
        if (fmt != null)
          vals [1] = fmt.ToString (format, provider);
        else
          vals [1] = tv.m_value.ToString ();

        sb.AppendFormat ("({0},{1})", vals);
      }      
      
      sb.Append (")");

      return sb.ToString ();
    }

    public String ToString (IFormatProvider provider)
    {
        return ToString (null, provider);
    }

    public sealed override string ToString()
    {
        return ToString(null, null);
    }

    public static bool operator != (ResultBuffer a, ResultBuffer b)
    {
      return !(a == b);
    }

    System.Collections.IEnumerator IEnumerable.GetEnumerator ()
    {
      return GetEnumerator ();
    }
  }
}
