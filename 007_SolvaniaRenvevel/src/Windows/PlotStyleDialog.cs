using System;
using System.Security.Permissions;
using Solvania.Renvevel.Runtime;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.Windows
{

  /// <summary>
  /// <para>The PlotStyleDialog is used for modifying the current plot style and for creating a new color-dependent
  /// or named plot style table. It is also used to modify and delete existing plot style tables.</para>
  /// </summary>
  public sealed class PlotStyleDialog
	{
	  string m_plotstyle;
	  /// <summary>
	  /// True by default, so ByBlock and ByLayer are offered unless a caller turns this off.
	  /// </summary>
	  bool m_bIncludeByBlockByLayer = true;   
    
               
		/// <summary>
		/// Sets nothing, so PlotStyle stays null until it is assigned.
		/// </summary>
		public PlotStyleDialog () 
		{
		}
		
		/// <summary>
		/// Displays the plot style dialog.
		/// </summary>
		/// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
		public Nullable<Boolean> ShowModal () 
		{
			throw new Exception(ErrorStatus.NotImplementedYet);
		}
    
		/// <summary>
		/// Gets the name of the plot style that is selected.
		/// </summary>
	  public string PlotStyle 
	  {
	  	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	  	get 
	  	{
	  		return m_plotstyle;
	  	}
	    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	    set 
	    {
	      m_plotstyle = value;
	    }
	  }

		/// <summary>
		/// Indicates whether or not the dialog box contains the ByBlock
		/// and ByLayer plot style. Default value is true.
		/// </summary>
	  public bool IncludeByBlockByLayer 
	  {
	  	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	  	get 
	  	{
	  	  return m_bIncludeByBlockByLayer;
	  	}
	    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	    set 
	    {
	      m_bIncludeByBlockByLayer = value;
	    }
	  }
	}
}
