using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices{

	/// <summary>
	/// For internal use only. 
	/// 
	/// This enum indicates the plot paper units enums
	/// Fields:
	///     Millimeters: The paper units are in millimeters.
	///     Inches: The paper units are in inches.
	///     Pixels: The paper units are in pixels.
	/// </summary>
	[Wrapper("AcDbPlotSettings::PlotPaperUnits")]
	public enum PlotPaperUnit
	{
		/// <summary>
		/// Inches is 0 and Millimeters is 1, the reverse of the order in the summary above.
		/// </summary>
		Inches             = 0,
		Millimeters        = 1,
		Pixels             = 2	
	}
}
