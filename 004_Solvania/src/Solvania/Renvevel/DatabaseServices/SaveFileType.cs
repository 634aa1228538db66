using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	/// <summary>
	/// Internal Use Only. 
	/// 
	/// This enum is used to get and set the SaveFileCommand behavior.  
	///Equates to values of the  SAVEFILE ADS command.
	///Fields:
	///    NoSave: Does not save current drawing to a file upon fatal error.
	///    Save12: Save as an R12 drawing on fatal error.
	///    Save13: Save as an R13 drawing on fatal error.
	///    Save14: Save as an R14 drawing on fatal error.
	/// </summary>
	[Wrapper("AcDbRdMode::SaveFileType")]
	internal enum SaveFileType
	{
		/// <summary>
		/// NoSave is -1, so the implicit members that follow are Save12 0, Save13 1, Save14 2.
		/// </summary>
		NoSave = -1,
		Save12,
		Save13,
		Save14
	}
}
