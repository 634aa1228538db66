using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    // Summary:
    //     For internal use only.
    //
    // Fields:
    //   AcDb.English:
    //     Represents English.
    //
    //   AcDb.Metric:
    //     Represents metric.
    [Wrapper("AcDb::MeasurementValue")]
	public enum MeasurementValue
	{
        /// <summary>
        /// English is zero, so it is the default value.
        /// </summary>
        English = 0,
        Metric  = 1
	}
}
