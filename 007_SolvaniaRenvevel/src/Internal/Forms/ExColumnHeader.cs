/*
 * Extends the Windows Forms ColumnHeader with a flag for editing cells and a typed link to an
 * ExListView. The constructor sets the readonly m_tag, then disposes the base and throws
 * ErrorStatus.NotImplementedYet. The AllowCellEdit accessors and the ListView getter throw the
 * same status.
 */
using System;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;
using Exception = System.Exception;
using System.Windows.Forms;

namespace Solvania.Renvevel.Internal.Forms
{
  public class ExColumnHeader : ColumnHeader
  {
    /// <summary>
    /// Because it is readonly, it can be assigned only in a constructor, which is why it is set
    /// before the throwing block.
    /// </summary>
    protected  readonly Object m_tag;
    protected bool m_allowCellEdit;

    public ExColumnHeader() : base()
    {
      // This assignment runs before the try block, so it happens even though construction then
      // fails.
      m_tag = new object();

      bool bSucceeded = false;
      try
      {
          throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      finally
      {
          // bSucceeded is never set to true, so Component.Dispose(true) runs on this header before
          // the exception escapes.
          if (!bSucceeded)
              base.Dispose(true);
      }
    }

    public bool AllowCellEdit {
      get {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
      set {
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }
    
    /// <summary>
    /// The property is virtual and typed as ExListView, so subclasses can override it; the getter
    /// shown throws.
    /// </summary>
    public virtual ExListView ListView {
      get {        
         throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
      }
    }
  }
}
