/*
 * Holds a line weight and an IncludeByBlockByLayer flag as plain read-write properties, with the
 * flag marshalled as a single byte.
 */
using System.Runtime.InteropServices;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Windows;

public sealed class LineWeightDialog
{
	/// <summary>
	/// Starts as true until a caller sets it.
	/// </summary>
	private bool m_bIncludeByBlockByLayer = true;

	/// <summary>
	/// Starts at ByLineWeightDefault, so an instance nobody has set reports that value.
	/// </summary>
	private LineWeight m_lineWeight = LineWeight.ByLineWeightDefault;

	public LineWeight LineWeight
	{
		get
		{
			return m_lineWeight;
		}
		set
		{
			m_lineWeight = value;
		}
	}

	public bool IncludeByBlockByLayer
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return m_bIncludeByBlockByLayer;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			m_bIncludeByBlockByLayer = value;
		}
	}
}
