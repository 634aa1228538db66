using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
	/// <summary>
	/// The PlotRotation enum defines the plot rotation matrix.
	/// Fields:
	///     Degrees000: The rotation matrix is 0 degrees.
	///     Degrees090: The rotation matrix is 90 degrees.
	///     Degrees180: The rotation matrix is 180 degrees.
	///     Degrees270: The rotation matrix is 270 degrees.
	/// </summary>
	[Wrapper("AcDbPlotSettings::PlotRotation")]
	public enum PlotRotation
	{
		/// <summary>
		/// Each value is a quarter-turn count, so degrees equal the value times 90; for example,
		/// Degrees270 is 3, and 3 times 90 is 270.
		/// </summary>
		Degrees000         = 0,
		Degrees090         = 1,
		Degrees180         = 2,
		Degrees270         = 3	
	}
}
