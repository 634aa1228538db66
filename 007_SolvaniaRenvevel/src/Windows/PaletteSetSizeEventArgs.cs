/*
 * Reports a size twice: as integer width and height, and as device-independent double width and
 * height.
 */
using System;

namespace Solvania.Renvevel.Windows;

public sealed class PaletteSetSizeEventArgs : EventArgs
{
	private int m_nWidth;

	private int m_nHeight;

	private double m_dDeviceIndependentWidth;

	private double m_dDeviceIndependentHeight;

	/// <summary>
	/// cx and cy become Width and Height; dx and dy become the device-independent pair.
	/// </summary>
	public PaletteSetSizeEventArgs(int cx, int cy, double dx, double dy)
	{
		m_nWidth = cx;
		m_nHeight = cy;
		m_dDeviceIndependentWidth = dx;
		m_dDeviceIndependentHeight = dy;
	}

	public double DeviceIndependentHeight => m_dDeviceIndependentHeight;

	public double DeviceIndependentWidth => m_dDeviceIndependentWidth;

	public int Height => m_nHeight;

	public int Width => m_nWidth;
}
