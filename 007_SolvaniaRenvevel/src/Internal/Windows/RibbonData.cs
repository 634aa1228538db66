using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Media;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.Runtime;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.Internal.Windows
{
  /// <summary>
  /// Generic internal ACUI RibbonItem storage
  /// </summary>
  [Wrapper("")]
  public class RibbonData
  {

    /// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
    public RibbonData()
    {
      // Construction always throws; use the static members.
      throw new Exception(ErrorStatus.NotImplementedYet);
    }
  	
    /*
     *	Gets ribbon profile location and name.
     *	Params - None
     *	Returns - ribbon profile location and name in string format.
    */
        /// <summary>
        /// Gets ribbon profile location and name.
        /// </summary>
        /// <returns>
        /// Value in string format.
        /// </returns>
        /// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
        public static string GetProfileStorageFilename()     
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

     /*
     *	used by RibbonModel
    */
        /// <summary>
        /// used by RibbonModel
        /// </summary>
        ///<returns>
        ///list of MenuGroups
        ///</returns>
        ///<exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
    public static List<MenuGroupData> GetMenuGroups()     
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

    /// <summary>
    /// Loads the image from disk or from a resource
    /// </summary>
    ///<returns>
    /// Returns the image
    ///</returns> 
    ///<exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
        public static ImageSource Load(
			string sImage,
			string sModule,
			string sGroupName,
			bool bSmall
		)     
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

    /// <summary>
    /// Loads the image from disk or from a resource
    /// </summary>
    ///<returns>
    /// Returns the image
    ///</returns> 
    ///<exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
    public static ImageSource Load(
			string sCompoundName,
			string sGroupName,
			bool bSmall
		)     
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

        /// <summary>
        /// Saves text data to MSXML of the current active profile
        /// </summary>
        /// <param name="sData">Xml String to be saved</param>
        /// <param name="sWSName">Node path to save the xml string to</param>
        /// <returns>True if successful</returns>
        /// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
        public static bool SaveXml(
			string sData,
			string sWSName
		)     
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

    /// <summary>
    /// Loads the xml from the current profile
    /// </summary>
    /// <param name="sNodeName"></param>
    /// <param name="sWSName"></param>
    /// <returns>node xml</returns>
    /// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
    public static string LoadXml(
			string sNodeName,
			string sWSName
		)     
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

    /// <summary>
    /// Creates a HwndControl (native HWND wrapped into WPF control)
    /// </summary>
    ///<exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
    public static nint CreateHwndControl(
			string sControlName,
			string sModule,
			nint hwndParent
		)     
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

    /// <summary>
    /// Creates the 'invalid HwndControl' usually used as a placeholder when other failed.
    /// </summary>
    ///<exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
    public static nint CreateInvalidHwndControl(nint hWndParent)     
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

    ///<exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
    public static Collection<Uri> GetDefaultToolTipContentSources()     
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

    /*
     *  Returns the size of window in device independent units
    */
    /// <summary>
    /// Size of window in device independent units
    /// </summary>
    ///<exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
    public static System.Windows.Size GetWindowSize(nint hWnd)     
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}
  }
}
