using System;
using System.Drawing;
using System.ComponentModel;
using System.Security.Permissions;
using Solvania.Renvevel.Colors;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Media;
using System.Collections;
using System.Windows.Media.Effects;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.Runtime;
using IComponent = System.ComponentModel.IComponent;
using Graphics = System.Drawing.Graphics;
using DragDropEventArgs = System.Windows.DragEventArgs;
using PanelBuilder = System.Windows.Media.Visual;
using Exception = Solvania.Renvevel.Runtime.Exception;
using Application = Solvania.Renvevel.ApplicationServices.Application;

namespace Solvania.Renvevel.Windows 
{
#pragma warning disable 1591
  /// <summary>
  /// <para>PaletteSet is the .net type that allows you to add .Net class UI
  /// components to the application. It is the main component used for
  /// creating the palette sets like the navigation bar. You can add 
  /// WindowsForm or ElementHost controls to the PaletteSet.</para>
  /// </summary>
  [global::Solvania.Renvevel.Runtime.WrapperAttribute("AdUiPaletteSet")]
  public partial class PaletteSet: Window, ICollection
  {
    /// <summary>
    /// Handlers for the public events below are kept in these fields; each Fire method reads its
    /// field and does nothing when no handler is attached.
    /// </summary>
    PalettePersistEventHandler m_pLoadEvent;
    PalettePersistEventHandler m_pSaveEvent;
    PaletteSetStateEventHandler m_pStateEvent;
    PaletteSetSizeEventHandler m_pSizeEvent;
    PaletteSetMoveEventHandler m_pMovedEvent;
    PaletteActivatedEventHandler m_pPaletteActivatedEvent;
    PaletteAddContextMenuEventHandler m_pAddContextMenuEvent;
    PaletteSetDestroyEventHandler m_pDestroyEvent;
    PaletteSetShowDockBarEventHandler m_pShowDockBarEvent;
    PaletteSetHelpEventHandler m_pHelpEvent;
    
    PaletteSetTitleBarLocationChangeEventHandler m_pTitleBarLocationChanged;
    /// <summary>
    /// Every field starts at its default: false, Guid.Empty, and 0 for the focus flag.
    /// </summary>
    bool m_visibleFirstTime;
    Guid m_toolID;

		/// <summary>
		/// Copies nothing; the array is left as it was for any index.
		/// </summary>
		void ICollection.CopyTo (
			System.Array array, 
			int index) 
		{
		}
		
		/// <summary>
		/// Returns null for every input, so callers get no Palette from this path.
		/// </summary>
		unsafe Palette AddCore (
			System.String name, 
			CGdUiPalette* pPal
		) {
			return null;
		}
		
		/// <summary>
		/// Returns null, so there is no shared object to lock on for this collection.
		/// </summary>
		object ICollection.SyncRoot {
			get {
				return null; 
			}
		}
        
		bool ICollection.IsSynchronized {
			get {
				return false; 
			}
		}
		
		/// <summary>
		/// Reinterprets the base UnmanagedObject handle as the native palette set; the result is
		/// only valid while that handle is.
		/// </summary>
		internal unsafe GcMgPaletteSet* GetImpObj()     
		{
			return (GcMgPaletteSet*) UnmanagedObject.ToPointer();
		}
		
		internal void Disconnect ()     
		{
		}
		
		/// <summary>
		/// Wraps the native persistence object in an XmlConfigurationSection so that Save handlers
		/// can write their own data beside the docking state.
		/// </summary>
		internal unsafe void FireSave (      
			IUnknown* pUnk
		)     
		{
      if (m_pSaveEvent != null)
      {
        m_pSaveEvent (
          this, 
          new PalettePersistEventArgs (
            new XmlConfigurationSection (
            	pUnk
            )
          )
        );
      }
		}
		
		/// <summary>
		/// Counterpart of FireSave for the Load event; handlers get the same kind of section built
		/// over the native pointer.
		/// </summary>
		internal unsafe void FireLoad (      
			IUnknown* pUnk
		)     
		{
      if (m_pLoadEvent != null)
      {
        m_pLoadEvent (
          this, 
          new PalettePersistEventArgs (
            new XmlConfigurationSection (
            	pUnk
            )
          )
        );
      }
		}
		
		internal void FireStateChange (      
			StateEventIndex value
		)     
		{
      if (m_pStateEvent != null)
      {
        m_pStateEvent (this, new PaletteSetStateEventArgs (value));
      }
		}
		
		internal void FireTitleBarLocationChange ()     
		{
      if (m_pTitleBarLocationChanged != null)
      {
        m_pTitleBarLocationChanged (this, new EventArgs ());
      }
		}
		
		/// <summary>
		/// cx and cy come from the caller, while the last two arguments are read from
		/// DeviceIndependentSize at the moment of firing, so a handler gets both pairs side by
		/// side.
		/// </summary>
		internal void FireSizeChange (
			System.Int32 cx, 
			System.Int32 cy
		)     
		{
      if (m_pSizeEvent != null)
      {
        m_pSizeEvent (
          this, 
          new PaletteSetSizeEventArgs (
            cx, cy, 
            this.DeviceIndependentSize.Width, 
            this.DeviceIndependentSize.Height
          )
        );
      }
		}
		
		internal void FireMoved (
			System.Int32 x, 
			System.Int32 y
		)     
		{
      if (m_pMovedEvent != null)
      {
        m_pMovedEvent (this, new PaletteSetMoveEventArgs (x, y));
      }
		}
		
		/// <summary>
		/// A new Palette wrapper is made for each pointer on every call, so handlers must not
		/// compare the two wrappers by reference.
		/// </summary>
		internal unsafe void FirePaletteActivated (
			CGdUiPalette* pActivated, 
			CGdUiPalette* pDeactivated
		)     
		{
      if (m_pPaletteActivatedEvent != null)
      {
        m_pPaletteActivatedEvent (
          this, 
          new PaletteActivatedEventArgs (
            new Palette (this, pActivated), 
            new Palette (this, pDeactivated)
          )
        );
      }
		}
		
		/// <summary>
		/// The menu and index lists are passed through by reference, so items a handler adds end up
		/// in the lists the caller holds.
		/// </summary>
		internal void FireAddContextMenuItems (
			List<MenuItem> menuitems, 
			List<Int32> itemsIndex, 
			Int32 nHitFlag, 
			Int32 nRightClkTab
		) { 		
			if (m_pAddContextMenuEvent != null)
			{
				m_pAddContextMenuEvent(this, new PaletteAddContextMenuEventArgs(menuitems, itemsIndex, nHitFlag, nRightClkTab));
			}
		}
		
		/// <summary>
		/// State is written before handlers run, so the saved XML reflects the set as it was before
		/// any destroy handler changes it. If SaveStateToXML throws, no handler is called.
		/// </summary>
		internal void FireDestroy ()     
		{
      SaveStateToXML ();
      if (m_pDestroyEvent != null)
      {
        m_pDestroyEvent (this, new EventArgs ());
      }
		}
		
		/// <summary>
		/// Throws every time, so the handler attached through PaletteSetShowDockBar is never
		/// invoked.
		/// </summary>
		internal void FireShowDockBar (
			System.Boolean bShow
		)     
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}
		
		/// <summary>
		/// Throws every time, so the handler attached through Help is never invoked.
		/// </summary>
		internal void FireHelp ()     
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}
#pragma warning restore 1591

    /// <summary>
    ///   <para>attention: the type of the value to be set is <see cref="System.Uri"/></para>
    /// </summary>
    /// <param name="name">pName</param>
    /// <param name="htmlPage">value</param>
    /// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
    public Palette Add (
			String name, 
			Uri htmlPage
		)     
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}
		
    /// <summary>
    /// <para>If you add non-WPF Control instead of Visual, this controls will not be updated when the palette is resized.</para>
    /// </summary>
    /// <param name="name">pName</param>
    /// <param name="control">Control that will be added to the palet. It should not be added to another parent.</param>
    /// <param name="bResizeContentToPaletteSize">If <c>true</c> then palette will stretch the content, so the size of this control will match the size of palette.</param>
    /// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
    public Palette AddVisual (
			String name, 
			PanelBuilder control, 
			Boolean bResizeContentToPaletteSize
		)     
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}
		
    /// <summary>
    /// </summary>
    /// <param name="pointOnScreen">attention: the type of the value to be set is <see cref="System.Windows.Point"/></param>
    /// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
    public void FloatControl (
			System.Windows.Point pointOnScreen
		)     
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}
		
    /// <summary>
    /// This overload throws NotImplementedException, while the Point overload throws the runtime
    /// Exception, so catch blocks must handle both types.
    /// </summary>
    public void FloatControl (
			Rect value
		)     
		{ 
			
			throw new NotImplementedException();
		}
		
    /// <summary>
    /// The enumerator reads Count and the indexer on each step, so it follows changes made to the
    /// set while iterating.
    /// </summary>
    public IEnumerator GetEnumerator ()     
		{
			return new PaletteSetEnumerator (this);
		}
		
		public event PaletteSetTitleBarLocationChangeEventHandler PaletteSetTitleBarLocationChange {
			add { m_pTitleBarLocationChanged += value; }
			remove { m_pTitleBarLocationChanged -= value; }
		}

    /// <summary>
    /// <para>Occurs when help is requested for the dockable window or toolbar.</para>
    /// </summary>
    public event PaletteSetHelpEventHandler Help {
			add { m_pHelpEvent += value; }
			remove { m_pHelpEvent -= value; }
		}

    /// <summary>
    /// <para>This event occurs when the Show Dock Bar option of the basic context menu for the dockable window or the
    /// dock bar is clicked.</para>
    /// </summary>
    public event PaletteSetShowDockBarEventHandler PaletteSetShowDockBar {
			add { m_pShowDockBarEvent += value; }
			remove { m_pShowDockBarEvent -= value; }
		}

    /// <summary>
    /// <para>This event is generated when a dockable window or toolbar
    /// is closed.</para>
    /// </summary>
    public event PaletteSetDestroyEventHandler PaletteSetDestroy {
			add { m_pDestroyEvent += value; }
			remove { m_pDestroyEvent -= value; }
		}
    public event PaletteAddContextMenuEventHandler PaletteAddContextMenu {
			add { m_pAddContextMenuEvent += value; }
			remove { m_pAddContextMenuEvent -= value; }
		}

    /// <summary>
    ///   <para>attention: the type of the value to be set is <see cref="Solvania.Renvevel.Windows.PaletteActivatedEventHandler"/></para>
    /// </summary>
    public event PaletteActivatedEventHandler PaletteActivated {
			add { m_pPaletteActivatedEvent += value; }
			remove { m_pPaletteActivatedEvent -= value; }
		}

    /// <summary>
    /// <para>This event occurs when the palette is moved.</para>
    /// </summary>
    public event PaletteSetMoveEventHandler PaletteSetMoved {
			add { m_pMovedEvent += value; }
			remove { m_pMovedEvent -= value; }
		}

    /// <summary>
    /// <para>In a dockable window that is displayed in single line, the
    /// width of this window is changed when the window snaps
    /// to the dock bar edge. It is not generated when the user
    /// sets the size themselves</para>
    /// </summary>
    public event PaletteSetSizeEventHandler SizeChanged {
			add { m_pSizeEvent += value; }
			remove { m_pSizeEvent -= value; }
		}

    /// <summary>
    /// <para>This event occurs when the hide/show state of the palette
    /// changes.</para>
    /// </summary>
    public event PaletteSetStateEventHandler StateChanged {
			add { m_pStateEvent += value; }
			remove { m_pStateEvent -= value; }
		}

    /// <summary>
    /// <para>This event occurs when saving information about docking
    /// and display methods. Use it to save more user-defined
    /// information besides MDI information.</para>
    /// </summary>
    public event PalettePersistEventHandler Save {
			add { m_pSaveEvent += value; }
			remove { m_pSaveEvent -= value; }
		}

    /// <summary>
    /// <para>This event occurs when information about docking and
    /// display method are loaded. Use it to load user-defined information 
    /// besides MDI information.</para>
    /// </summary>
    public event PalettePersistEventHandler Load {
			add { m_pLoadEvent += value; }
			remove { m_pLoadEvent -= value; }
		}

    /// <summary>
    /// <para>attention: the type of the value to be set is <see cref="System.Drawing.Point"/></para>
    /// </summary>
    /// <value>The value to be set is <see cref="System.Drawing.Point"/></value>
  public new System.Drawing.Point Location {
      get {
        return base.Location;
      }
      set {
        base.Location = value;
      }
    }

    /// <summary>
    /// <para>attention: the type of the value to be set is <see cref="System.Drawing.Size"/></para>
    /// </summary>
    /// <value>The value to be set is <see cref="System.Drawing.Size"/></value>
  public new System.Drawing.Size Size {
      // Converts the device-independent size to and from System.Drawing.Size through the
      // Application helpers, so the values do not pass straight through.
      get {
        return Application.ToSystemDrawingSize(DeviceIndependentSize);
      }
      set {
        System.Windows.Size sz = Application.ToSystemWindowsSize(value);
        DeviceIndependentSize = sz;
      }
    }

    /// <summary>
    ///   <para>Gets the flag indicating if this palette is currently "visible" based on calls to Show()/Hide()</para>
    /// </summary>
  public override bool Visible {
      get {
        return base.Visible;
      }
    }

    /// <summary>
    /// <para>This property determines whether focus will be kept for
    /// the palette after the picked point is input in the dockable
    /// window. This is useful when you need to continuously
    /// input single points on the model space. If you want to
    /// remove the focus from the palette and move it to the
    /// model space, for example, when controlling a object by
    /// using a grip in a dockable window, set it to false.</para>
    /// </summary>
    /// <value>The value is <c>bool</c> converted to an <c>int</c>.</value>
  public virtual bool KeepFocus {
      // The flag is kept as an int, 0 or 1. Any nonzero value reads as true.
      [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
      get {
        return m_keepFocus != 0;
      }
      [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
      set {
        // Stores 1 for true and 0 for false, never any other value.
        m_keepFocus = value ? 1 : 0;
      }
    }
    int m_keepFocus;
 

    /// <summary>
    ///   <para>Sets the flag indicating if this palette is currently rolled up.</para>
    /// </summary>
  public bool RolledUp {
      // Write-only, and every write throws.
      set {
        throw new NotImplementedException();
      }
    }

    /// <summary>
    /// The DockSides flags are passed as their raw unsigned value to the native call, with no range
    /// check here.
    /// </summary>
  public DockSides DockEnabled {
      [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
      set {
        unsafe
        {
          Module1.eha((CGdUiPaletteSet*) GetImpObj(), (uint) value);
        }
      }
    }

    /// <summary>
    ///   <para>Not supported! Gets or sets the dark-colored icon for this window
    /// attention: the type of the value to be set is <see cref="System.Drawing.Icon"/></para>
    /// </summary>
    /// <value>The value to be set is <see cref="System.Drawing.Icon"/></value>
  public System.Drawing.Icon DarkThemedIcon {
      get {
        throw new NotImplementedException();
      }
      set {
        throw new NotImplementedException(); 
      }
    }

    /// <summary>
    ///   <para>Not supported! Gets the minimum allowed size for this window.
    /// attention: the type of the value to be set is <see cref="System.Drawing.Size"/></para>
    /// </summary>
    /// <value>The value to be set is <see cref="System.Drawing.Size"/></value>
  public System.Drawing.Size DeviceIndependentMinimumSize {
      get {
        throw new NotImplementedException();
      }
      set {
        throw new NotImplementedException(); 
      }
    }

    /// <summary>
    ///   <para>Not supported! Gets or sets the icon for use with the larger themed/unthemed sizes
    ///  Get the current large icon for the given theme
    /// attention: the type of the value to be set is <see cref="System.Drawing.Icon"/></para>
    /// </summary>
    /// <value>The value to be set is <see cref="System.Drawing.Icon"/></value>
  public System.Drawing.Icon LargeDarkThemedIcon {
      get {
        throw new NotImplementedException();
      }
      set {
        throw new NotImplementedException(); 
      }
    }
    public System.Drawing.Icon LargeLightThemedIcon {
      get {
        throw new NotImplementedException();
      }
      set {
        throw new NotImplementedException(); 
      }
    }

    /// <summary>
    ///   <para>Not supported! Gets or sets the light-colored icon for this window
    /// attention: the type of the value to be set is <see cref="System.Drawing.Icon"/></para>
    /// </summary>
    /// <value>The value to be set is <see cref="System.Drawing.Icon"/></value>
  public System.Drawing.Icon LightThemedIcon {
      get {
        throw new NotImplementedException();
      }
      set {
        throw new NotImplementedException(); 
      }
    }

    /// <summary>
    /// <para>To specify each icon for currently acceptable different themes on each window explicitly, use
    /// SetThemedIcon and GetThemedIcon instead.</para>
    /// </summary>
    /// <value>The value to be set is <see cref="System.Drawing.Icon"/></value>
    /// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
  public new System.Drawing.Icon Icon {
      // Both accessors throw the runtime Exception, not NotImplementedException as the themed-icon
      // properties do.
      get {
        throw new Exception(ErrorStatus.NotImplementedYet);
      }
      set {
        throw new Exception(ErrorStatus.NotImplementedYet);
      }
    }

    /// <summary>
    ///   <para>Not supported! Gets or icon set for the specified theme.</para>
    /// </summary>
    public System.Drawing.Icon GetThemedIcon(bool bBigIcon)
    {
      throw new Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    ///   <para>Not supported!
    /// attention: the type of the value to be set is <see cref="Solvania.Renvevel.Internal.ColorThemeEnum"/></para>
    /// </summary>
    /// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
    public void SetThemedIcon (
			System.Drawing.Icon value,      
			Solvania.Renvevel.Internal.ColorThemeEnum theme      
		)     
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

    /// <summary>
    /// <para>Occurs at the beginning of sizing or moving a palette set.</para>
    /// </summary>
    /// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
    public event PaletteEnterSizeMoveEventHandler PaletteSetEnterSizeMove {
			// Adding or removing a handler throws, so subscribing to this event fails.
			add { 
				
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			remove {
				
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

    /// <summary>
    /// <para>Occurs before Saving event.</para>
    /// </summary>
    /// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
    public event PalettePersistEventHandler Saving {
			// Subscribing throws, and no field holds Saving handlers, so this event never fires.
			add { 
				
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			remove {
				
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}

    /// <summary>
    /// <para>This event is not used.attention: the type of the value to be set is <see cref="PaletteSetFocusedEventHandler"/></para>
    /// </summary>
    /// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
    public event PaletteSetFocusedEventHandler Focused {
			add { 
				
				throw new Exception (ErrorStatus.NotImplementedYet);
			}
			remove {
				
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}
		
		/// <summary>
		/// Subscribing throws, so host moves cannot be observed through this event.
		/// </summary>
		public event PaletteSetMoveEventHandler PaletteSetHostMoved {

			add { 
				
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
			remove {
				
				throw new Exception(ErrorStatus.NotImplementedYet);
			}
		}
	}
	
	/// <summary>
	/// Starts before the first item at -1; MoveNext must be called before Current.
	/// </summary>
	class PaletteSetEnumerator : System.Collections.IEnumerator 
	{
	  private PaletteSet m_set;
	  private int m_i;
  
	  protected internal PaletteSetEnumerator (PaletteSet set) 
	  {
	    m_set = set;
	    m_i  = -1;
	  }
  
		public virtual bool MoveNext () 
		{
	    m_i++;
	    // Count is read again on every step, so items added during enumeration are visited.
	    return (m_i < m_set.Count) ? true : false;
    }
  
		public virtual void Reset ()  
		{
	    m_i = -1;
    }

	public virtual object Current {
	    get {
	      // Throws before the first MoveNext and after the end, as IEnumerator requires.
	      if (m_i >= 0) 
	      {
	        if (m_i < m_set.Count) 
	        {
	          return m_set[m_i];
	        }
	      }
	      throw new InvalidOperationException();
      }
    }
  }
}
