/*
 * Walks a TransparencyCollection by index, starting one before the first element; it holds the
 * collection itself, so MoveNext and Current see its live Count and contents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Valrolio.Quavirel.Colors
{
public  sealed class TransparencyCollectionEnumerator : System.Collections.IEnumerator
{




 #region Constructors

 public TransparencyCollectionEnumerator(TransparencyCollection col)
 {
  this.m_col = col;
  this.m_i = -1;
 }




 #endregion




 #region Properties

 #endregion

 #region Methods

 [return: MarshalAs(UnmanagedType.U1)]
 public bool MoveNext()
 {
  this.m_i = this.m_i + 1;
  return this.m_i < this.m_col.Count;
 }

 public void Reset()
 {
  this.m_i = -1;
 }



 #endregion




 #region Member Variables
 private TransparencyCollection m_col;
 private int m_i;

 #endregion




 #region Implementation



 public Transparency Current
 {
  get
  {
   // Past the end this throws InvalidOperationException; before the first MoveNext m_i is -1 and
   // the collection's indexer throws ArgumentOutOfRangeException instead.
   if (this.m_i >= this.m_col.Count)
   {
    throw new System.InvalidOperationException();
   }
   return this.m_col[this.m_i];
  }
 }

 System.Object System.Collections.IEnumerator.Current
 {
  get
  {
   return this.Current;
  }
 }


 #endregion
}
}
