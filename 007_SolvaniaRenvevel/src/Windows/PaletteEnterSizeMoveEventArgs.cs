/*
 * Wraps one flag that is set in the constructor and read through EnterSizeMove; the parameter and
 * the getter both marshal it as a one-byte bool.
 */
using System;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.Windows;

public sealed class PaletteEnterSizeMoveEventArgs : EventArgs
{
	private bool m_bEntersizemove;

	public PaletteEnterSizeMoveEventArgs([MarshalAs(UnmanagedType.U1)] bool bEnterSizeMove)
	{
		m_bEntersizemove = bEnterSizeMove;
	}

	public bool EnterSizeMove
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return m_bEntersizemove;
		}
	}
}
