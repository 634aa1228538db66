using System;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.Runtime;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.Windows
{

  /// <summary>
  ///   <para>The class to create and manage the Save File dialog.</para>
  /// </summary>
  public sealed class SaveFileDialog
	{
		string m_file;
		string m_defaultName;
		string m_ext;
		string m_dialogName;
		string m_title;

    #region Enumerations
    /// <summary>
    /// An enumerated type representing the flagsthat are available to use
    /// when constructing a SaveFileDialog instance.
    /// </summary>
    [Flags]
    public enum SaveFileDialogFlags: int
    {
			///<summary>Allow any extension for the dialog</summary>
      AllowAnyExtension = 4,
			/// <summary>
			/// 16 is the only flag without a description; the others are single bits from 4 to
			/// 1024. Values can be combined, for example 4 | 32 gives 36.
			/// </summary>
			DefaultIsFolder = 16,
			///<summary>Do not give any warning if File Exist</summary>
			DoNotWarnIfFileExist = 32, 
			///<summary>Do not transfer Remote files</summary>
			DoNotTransferRemoteFiles = 64,
			///<summary>Cancel for  internet file save</summary>
			NoUrls = 128, 
			///<summary>The root folder for save location which can not be changed from the dialog</summary>
			ForceDefaultFolder = 256,
			///<summary>Change Current behavior of saving on raw ftp site</summary>
			NoFtpSites = 512,
			///<summary>Do not browse shell file system folders</summary>
			NoShellExtensions = 1024
    }
    #endregion

    /// <summary>
    /// <para>Constructs an SaveFileDialog class instance which can be used to 
    /// display save file dialog.</para>
    /// </summary>
    /// <remarks>default filename </remarks>
    /// <param name="title">Dialog title</param>
    /// <param name="defaultName">Default filename</param>
    /// <param name="extension">Extension</param>
    /// <param name="dialogName">Dialog name</param>
    /// <param name="flags">Flags of that control</param>
    public SaveFileDialog(
			string title,
			string defaultName, 
			string extension, 
			string dialogName, 
			SaveFileDialogFlags flags
		)
		{
			m_title = title;
			m_defaultName = defaultName;
			m_ext = extension;
			m_dialogName = dialogName;
			m_flags = flags;
		}
		
		/// <summary>
		/// Displays the File Save dialog.
		/// </summary>
    /// <exception cref="Solvania.Renvevel.Runtime.Exception">If the operation fails.</exception>
		public Nullable<Boolean> ShowModal()
		{
			
			throw new Exception(ErrorStatus.NotImplementedYet);
		}
		
		/// <summary>
		/// Displays the filename that is selected.
		/// </summary>
		public string Filename 
		{
			// Stays null, because ShowModal throws before a file could be chosen.
			get 
			{
				return m_file;
			}
		}
		SaveFileDialogFlags m_flags;
	}
}
