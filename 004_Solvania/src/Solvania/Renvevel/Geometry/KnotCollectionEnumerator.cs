/*
 * Enumerates a KnotCollection by reading each knot straight from the native knot vector that the
 * collection wraps.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;



namespace Solvania.Renvevel.Geometry
{
  internal class KnotCollectionEnumerator : IEnumerator
  {
    private KnotCollection m_col;
    private int m_i;

    public KnotCollectionEnumerator(KnotCollection collection)
    {
      this.m_col = collection;
      this.m_i = -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
      this.m_i++;
      return this.m_i < this.m_col.Count;
    }

    public virtual void Reset()
    {
      this.m_i = -1;
    }

    public virtual unsafe object Current
    {
      get
      {
        // The range check makes Current throw InvalidOperationException before the first MoveNext
        // or after MoveNext has returned false. Otherwise the native element pointer is
        // dereferenced and the value is boxed.
        if (this.m_i >= 0 && this.m_i < this.m_col.Count)
          return *NativeMethods.GcGeKnotVector_at(this.m_col.GetImpObj(), this.m_i);
        throw new InvalidOperationException();
      }
    }
  }
}
