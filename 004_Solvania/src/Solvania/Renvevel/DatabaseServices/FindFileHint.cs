#pragma warning disable 1591

using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	/// <summary>
	/// Hint as to the type of file to be found.
	/// The options represent all the various types of files
	/// stored by AutoCAD.
	/// </summary>
	[Wrapper("AcDbHostApplicationServices::FindFileHint")]
	public enum FindFileHint
	{
        /// <summary>
        /// Implicit values 0 to 9 in listed order. Default is 0, so an unset hint reads as Default.
        /// </summary>
        Default,
        FontFile,
        CompiledShapeFile,
        TrueTypeFontFile,
        EmbeddedImageFile,
        XRefDrawing,
        PatternFile,
        ArxApplication,
		FontMapFile,
		UnderlayFile
	}
}
