/*
 * Carries one flag, read back through ShowDockBar and marshalled as a one-byte bool on both the
 * constructor and the getter.
 */
using System;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.Windows;

public sealed class PaletteShowDockBarEventArgs : EventArgs
{
	private bool mbShowDockBar;

	public PaletteShowDockBarEventArgs([MarshalAs(UnmanagedType.U1)] bool bShowDockBar)
	{
		mbShowDockBar = bShowDockBar;
	}

	public bool ShowDockBar
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return mbShowDockBar;
		}
	}
}
