/*
 * Holds a linetype ObjectId and an IncludeByBlockByLayer flag as plain read-write properties, with
 * the flag marshalled as a single byte.
 */
using System.Runtime.InteropServices;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Windows;

public sealed class LinetypeDialog
{
	/// <summary>
	/// Keeps the default ObjectId value until Linetype is set.
	/// </summary>
	private ObjectId m_linetype;

	private bool m_bIncludeByBlockByLayer = true;

	public ObjectId Linetype
	{
		get
		{
			return m_linetype;
		}
		set
		{
			m_linetype = value;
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
