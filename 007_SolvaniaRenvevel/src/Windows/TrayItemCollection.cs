using System;
using System.Collections;
using System.Security.Permissions;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Windows
{
	/// <summary>
	/// <para>Provides support for Tray Items and Panes which appear in the StatusBar.</para>
	/// </summary>
  public sealed partial class TrayItemCollection: IList
  {    
    /// <summary>
    /// The native status bar pointer is kept as passed in; this class never frees it.
    /// </summary>
    unsafe GcApStatusBar* m_statusbarImpl;            
                  
    #pragma warning disable 1591    
    void ICollection.CopyTo(Array array, int index)
    {
    }    

    /// <summary>
    /// These members do nothing. Add returns -1 and IndexOf returns -1 for any value, so IList
    /// callers see an empty list.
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
    unsafe internal TrayItemCollection (GcApStatusBar* impl)
    {
      m_statusbarImpl = impl;
    }
    #pragma warning restore 1591   	

    /// <summary>
    /// <para>Returns an enumerator to iterate over the TrayItem collection.</para>
    /// </summary>
    public IEnumerator GetEnumerator()
    {
      return new TrayItemCollectionEnumerator(this);
    }
    
    /// <summary>
    /// <para>Sets the TrayItem at the specified index.</para>
    /// </summary>
    object IList.this[int index]
    {
      get
      {
        // Null is returned for every index and writes are discarded.
        return null; // we don't give any out yet.
      }
      set
      {
      }
    }

    /// <summary>
    /// <para>Returns the TrayItem at the specified index.</para>
    /// </summary>
    /// <exception cref="System.InvalidOperationException">Because this collection is read only.</exception>  
    public TrayItem this[int index]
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
}
