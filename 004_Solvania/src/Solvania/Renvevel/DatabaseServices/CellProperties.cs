#pragma warning disable 1591

using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	/// <summary>
	/// Summary description for CellProperties
	/// </summary>
	[Wrapper("AcDb::CellProperty")]
	[Flags]
	public enum CellProperties
	{
		/// <summary>
		/// Invalid
		/// </summary>
		Invalid = 0x000000,
		/// <summary>
		/// DataType
		/// </summary>
		DataType = 0x000001,
		/// <summary>
		/// DataFormat
		/// </summary>
		DataFormat = 0x000002,
		/// <summary>
		/// Rotation
		/// </summary>
		Rotation = 0x000004,
		/// <summary>
		/// Scale
		/// </summary>
		Scale = 0x000008,
		/// <summary>
		/// Alignment 
		/// </summary>
		Alignment = 0x000010,
		/// <summary>
		/// ContentColor
		/// </summary>
		ContentColor = 0x000020,
		/// <summary>
		/// TextStyle
		/// </summary>
		TextStyle = 0x000040,
		/// <summary>
		/// TextHeight
		/// </summary>
		TextHeight = 0x000080,
        /// <summary>
        /// AutoScale
        /// </summary>
        AutoScale = 0x000100,
		/// <summary>
		/// BackgroundColor
		/// </summary>
		BackgroundColor = 0x000200,
		/// <summary>
		/// MarginLeft
		/// </summary>
		MarginLeft = 0x000400,
		/// <summary>
		/// MarginTop
		/// </summary>
		MarginTop = 0x000800,
		/// <summary>
		/// MarginRight
		/// </summary>
		MarginRight = 0x001000,
		/// <summary>
		/// MarginBottom
		/// </summary>
		MarginBottom = 0x002000,
		/// <summary>
		/// ContentLayout
		/// </summary>
		ContentLayout = 0x004000,
		/// <summary>
		/// MergeAll
		/// </summary>
		MergeAll = 0x008000,
		/// <summary>
		/// FlowDirBtoT
		/// </summary>
		FlowDirBtoT = 0x010000,
		/// <summary>
		/// MarginHorzSpacing
		/// </summary>
		MarginHorzSpacing = 0x020000,
		/// <summary>
		/// MarginVertSpacing
		/// </summary>
		MarginVertSpacing = 0x040000
	}
}
