using System;
using System.Collections;
using System.Security.Permissions;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Windows
{ 
	/// <summary>
	/// <para>Provides support for Tray Items and Panes which appear in the StatusBar.</para>
	/// </summary>
  public sealed partial class PaneCollection: IList
  {    
    /// <summary>
    /// The native status bar pointer is stored as given; this class neither checks it nor frees it.
    /// </summary>
    unsafe GcApStatusBar* m_statusbarImpl; 
                 
    #pragma warning disable 1591    
    void ICollection.CopyTo(Array array, int index)
    {
    }    

    /// <summary>
    /// The mutating IList members do nothing; Add returns -1 and Contains returns false, so items
    /// are never added to or found in this collection through IList.
    /// </summary>
    void IList.Insert(int index, object value) { }    
    void IList.Remove(object value) { }
    bool IList.Contains(object value)   {  return false; }     
    int IList.IndexOf(object value)  {   return -1;     }
    int IList.Add(object value)
    {
      return -1;
    }

    bool ICollection.IsSynchronized 
    {
    	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    	get 
    	{
    		return false;
    	}
    }      
    object ICollection.SyncRoot 
    {
    	get 
    	{
	      return null;
	      }
    }             
    unsafe internal PaneCollection (GcApStatusBar* impl)
    {
      m_statusbarImpl = impl;
    }
    #pragma warning restore 1591

		/// <summary>
		/// <para>Returns an enumerator to iterate over the Pane collection.</para>
    /// </summary>
    public IEnumerator GetEnumerator()
    {
      return new PaneCollectionEnumerator(this);
    }
    
    /// <summary>
    /// <para>Sets the Pane at the specified index.</para>
    /// </summary>
    object IList.this[int index]
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    /// <summary>
    /// <para>Returns the Pane at the specified index.</para>
    /// </summary>
    /// <exception cref="System.InvalidOperationException">Because this collection is read only.</exception>  
    public Pane this[int index]
    {
      set
      {
        throw new InvalidOperationException();
      }
    }
    
    /// <summary>
    /// <para>Returns whether this collection is read only.</para>
    /// </summary>
    public bool IsReadOnly
    {
      [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
      get
      {
        return false;
      }
    }

    /// <summary>
    /// <para>Returns whether this collection is of fixed size.</para>
    /// </summary>
    public bool IsFixedSize
    {
      [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
      get
      {
        return false;
      }
    }
    /// <summary>
    /// <para>Returns the number of items in this collection.</para>
    /// </summary>
    /// <exception cref="System.InvalidOperationException">Because this collection is read only.</exception>  
    public int Count
    {
      set
      {
        throw new InvalidOperationException();
      }
    }
  }

  /// <summary>
  /// <para>This class is used internally by the PaneCollection collection.</para>
  /// </summary>
  class PaneCollectionEnumerator : IEnumerator 
  {
    PaneCollection m_col;
    int m_i;

    #pragma warning disable 1591
    /// <summary>
    /// Like PaletteSetEnumerator, it starts at -1 and checks Count again on every step.
    /// </summary>
    protected internal PaneCollectionEnumerator(PaneCollection collection) 
    {
      m_col = collection;
      m_i  = -1;
    }

		public virtual bool MoveNext () 
		{
      m_i++;
      return (m_i < m_col.Count) ? true : false;
    }

    public virtual void Reset()
    {
      m_i = -1;
    }

    public virtual object Current
    {
      get
      {
        if (m_i >= 0) 
        {
          if (m_i < m_col.Count) 
          {
            return m_col[m_i];
          }
        }
        throw new InvalidOperationException();
      }
    }
    #pragma warning restore 1591
  }
}
