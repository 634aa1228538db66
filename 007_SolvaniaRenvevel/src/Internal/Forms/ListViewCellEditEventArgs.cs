/*
 * Carries the position of an edited ListView cell, adding a column index to LabelEditEventArgs,
 * which already holds the row as Item and the new text as Label. The constructor passes the row
 * and label to the base and then throws ErrorStatus.NotImplementedYet.
 */
using System;
using Solvania.Renvevel.Runtime;
using Exception = System.Exception;
using System.Windows.Forms;

namespace Solvania.Renvevel.Internal.Forms
{
  public class ListViewCellEditEventArgs : LabelEditEventArgs
  {
     /// <summary>
     /// This is a protected field, so derived event argument types can read and write it directly.
     /// </summary>
     protected int m_colIndex;

     /// <summary>
     /// The base constructor receives rowIndex and sLabel before this body runs, so the base keeps
     /// the row while colIndex is dropped by the throw.
     /// </summary>
     public ListViewCellEditEventArgs(int rowIndex, int colIndex, string sLabel) : base(rowIndex, sLabel)
     {
        throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
     }

     public int RowIndex 
     {
        get
        {
           throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
     }

     public int ColumnIndex
     {
        get
        {
           throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
     }
  }
}
