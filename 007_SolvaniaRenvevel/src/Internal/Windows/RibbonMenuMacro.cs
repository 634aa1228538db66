/*
 * Wraps a native GcMenuMacroData record as a managed object whose properties have getters only, so
 * callers can read them but not assign them. The constructor takes a raw pointer, so callers need
 * an unsafe context. The protected GetAcMenuMacroData lets derived classes reach that pointer
 * type. Every member shown, from the constructor through each getter, throws
 * Solvania.Renvevel.Runtime.Exception with ErrorStatus.NotImplementedYet, so callers should expect
 * that exception.
 */
using System;
using System.Windows.Media;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.Internal.Windows
{
  [Wrapper("")]
  public class RibbonMenuMacro
  {

    ///<exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
    public unsafe RibbonMenuMacro(GcMenuMacroData* pAcMenuMacroData)     
		{
			
			// The throw comes first, so no instance is produced from the pointer and nothing is
			// kept from it.
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

    ///<exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
    protected unsafe GcMenuMacroData* GetAcMenuMacroData()     
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}


    /// <summary>
    /// attention: the type of the value to be set is <see cref="CommandToolTipData"/>
    /// </summary>
    public CommandToolTipData ToolTipData 
    {
    	get 
    	{
				
				throw new Exception(ErrorStatus.NotImplementedYet);
    	}
    }
    
    /// <summary>
    /// The image comes as a WPF ImageSource here; LargeImageStr and SmallImageStr are separate
    /// string getters, not conversions of these.
    /// </summary>
    public ImageSource LargeImage 
    {
    	get 
    	{
				
				throw new Exception(ErrorStatus.NotImplementedYet);
    	}
    }
    
    public ImageSource SmallImage 
    {
    	get 
    	{
				
				throw new Exception(ErrorStatus.NotImplementedYet);
    	}
    }
    
    public string LargeImageStr 
    {
    	get 
    	{
				
				throw new Exception(ErrorStatus.NotImplementedYet);
    	}
    }
    
    public string SmallImageStr 
    {
    	get 
    	{
				
				throw new Exception(ErrorStatus.NotImplementedYet);
    	}
    }
    
    public string UserTag 
    {
    	get 
    	{
				
				throw new Exception(ErrorStatus.NotImplementedYet);
    	}
    }
    
    public string Shortcut 
    {
    	get 
    	{
				
				throw new Exception(ErrorStatus.NotImplementedYet);
    	}
    }
    
    /// <summary>
    /// CLICommand and Command are independent string getters; neither one is computed from the
    /// other.
    /// </summary>
    public string CLICommand 
    {
    	get 
    	{
				
				throw new Exception(ErrorStatus.NotImplementedYet);
    	}
    }
    
    public string Command 
    {
    	get 
    	{
				
				throw new Exception(ErrorStatus.NotImplementedYet);
    	}
    }
    
    public string ElementID 
    {
    	get 
    	{
				
				throw new Exception(ErrorStatus.NotImplementedYet);
    	}
    }
    
    public string Name 
    {
    	get 
    	{
				
				throw new Exception(ErrorStatus.NotImplementedYet);
    	}
    }
  }
}
