/*
 * Holds a position passed in as x and y and read back through X and y.
 */
using System;

namespace Solvania.Renvevel.Windows;

public sealed class PaletteSetMoveEventArgs : EventArgs
{
	private int mnX;

	private int mnY;

	public PaletteSetMoveEventArgs(int x, int y)
	{
		mnX = x;
		mnY = y;
	}

	public int y => mnY;

	public int X => mnX;
}
