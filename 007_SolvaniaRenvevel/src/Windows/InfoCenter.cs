/*
 * Keeps an initial width and two delegates, one for toolbar moves and one for resizes, and offers
 * write-only Host, KeepFocus and Visible properties; the two bool setters marshal their value as
 * one byte.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Windows;

public class InfoCenter
{
	public int mInitWidth;

	public InfoToolbarMoveDelegate m_pToolbarMoveDelegate;

	public InfoToolbarResizeTo m_pToolbarResizeDelegate;

	public HwndSource Host
	{
		set
		{
		}
	}

	public bool KeepFocus
	{
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
		}
	}

	public bool Visible
	{
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
		}
	}
}
