/*
 * Enumerates an IntPtrCollection by index through the non-generic IEnumerator. It exposes a typed
 * IntPtr Current besides the object one, which boxes the handle.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
  public sealed class IntPtrCollectionEnumerator : IEnumerator
  {
    private IntPtrCollection m_col;
    private int m_i;

    [return: MarshalAs(UnmanagedType.U1)]
    public bool MoveNext()
    {
      this.m_i++;
      return this.m_i < this.m_col.Count;
    }

    public void Reset()
    {
      this.m_i = -1;
    }

    public IntPtrCollectionEnumerator(IntPtrCollection col)
    {
      this.m_col = col;
      // Starting at -1 means the first MoveNext lands on index 0, and Reset restores this same
      // position.
      this.m_i = -1;
    }

    public IntPtr Current
    {
      get
      {
        return this.m_col[this.m_i];
      }
    }

    object IEnumerator.Current
    {
      get
      {
        return this.m_col[this.m_i];
      }
    }
  }
}
