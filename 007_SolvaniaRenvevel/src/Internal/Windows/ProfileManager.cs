using System;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.Internal.Windows
{
  /// <summary>
  /// This class provides basic functionality to load/save text data to MSEXML of active profile
  /// </summary>
  [Wrapper("")]
  public class ProfileManager
  {

    /// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
    public ProfileManager()
    {
      // Construction throws; the static members must be called without an instance.
      throw new Exception(ErrorStatus.NotImplementedYet);
    }

  	/// <summary>
    /// Saves text data to MSXML of the current active profile
    /// </summary>
    /// <param name="sXmlData">Xml String to be saved</param>
    /// <param name="sNodePath">Node path to save the xml string to</param>
    /// <param name="bCurrentProfile">Whether to save the data in current profile</param>
    /// <returns>True if successful</returns>
    /// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
    public static bool SaveData(
			String sXmlData,      
			String sNodePath,      
			String sWorkspaceName,
			bool bCurrentProfile
		)     
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

    /// <summary>
    /// Loads text data from MSXML of the current active profile
    /// </summary>
    /// <param name="sNodePath">Node path to load the xml string from</param>
    /// <param name="bCurrentProfile">Whether to load the data from current profile</param>
    /// <returns>Xml Data stored in the profile</returns>
    /// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
    public static String LoadData(
			String sNodePath,    
			String sWSName,        
			bool bCurrentProfile
		)     
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

    /// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
    public static bool LoadHideableDialogSettingsDictionary()     
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}

    /// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
    public static bool SaveHideableDialogSettingsDictionary()     
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}
  }
}
