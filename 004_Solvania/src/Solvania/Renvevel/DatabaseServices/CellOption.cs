#pragma warning disable 1591

using System.ComponentModel;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	/// <summary>
	/// Implicit values: None is 0 and InheritCellFormat is 1.
	/// </summary>
	[Wrapper("AcDb::CellOption")]
	[TypeConverter(typeof(EnumConverter))]
	public enum CellOption
	{
		//
		// Summary:
		//     No option
		None,
		//
		// Summary:
		//     Content inherits format
		InheritCellFormat
	}
}
