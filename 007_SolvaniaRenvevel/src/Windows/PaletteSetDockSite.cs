using System;
using System.Security.Permissions;
using System.Windows;

using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.Runtime;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.Windows
{
  /// <summary>
  /// <para>Provides support for dockable palettes.</para>
  /// </summary>
	public sealed class PaletteSetDockSite
	{
		
		/// <summary>
		/// <para>Initializes a new instance of the <see cref="PaletteSetDockSite" />
    /// class.</para>
		/// </summary>
    /// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
		public PaletteSetDockSite () 
		{
			
			// Construction always throws, so no instance of this class can be obtained.
			throw new Exception(ErrorStatus.NotImplementedYet);
		}
		
		
		/// <summary>
		/// Initializes the DockSite
		/// </summary>
		/// <param name="paletteset"></param>
    /// <param name="desiredSize"></param>
    /// <param name="dockSyle"></param>
    /// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
		public void Initialize (
			PaletteSet paletteset, 
			Size desiredSize, 
			int dockSyle
		) 
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}
		
		
		/// <summary>
		/// Uninitializes the DockSite
		/// </summary>
    /// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
		public void Uninitialize () 
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}
		
		
		/// <summary>
		/// Returns a rect to draw the docksite rect at, at the desired position
		/// based on the drag point
		/// </summary>
		/// <param name="mousePosition">Value</param>
    /// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
		public Rect? CanDock (
			Point mousePosition
		) 
		{
			
			// A null result would mean no dock position, but the method throws before returning
			// anything.
			throw new Exception(ErrorStatus.NotImplementedYet);
		}
		
		
    /// <summary>
    /// </summary>
    /// <param name="paletteset">PaletteSet to dock</param>
    /// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
		public bool Dock (      
			PaletteSet paletteset
		)     
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}
	}
}
