/*
 * Carries menu items, integer entries to remove, a hit flag and the right-clicked tab, all fixed
 * in the constructor.
 */
using System;
using System.Collections.Generic;

namespace Solvania.Renvevel.Windows;

public sealed partial class PaletteAddContextMenuEventArgs : EventArgs
{
	private List<MenuItem> m_menuitems;

	private List<int> m_removeMenuItems;

	private int m_nHitFlag;

	private int m_nRightClkTab;

	public PaletteAddContextMenuEventArgs(List<MenuItem> menuitems, List<int> removeMenuItems, int nHitFlag, int nRightClkTab)
	{
		m_menuitems = menuitems;
		m_removeMenuItems = removeMenuItems;
		m_nHitFlag = nHitFlag;
		m_nRightClkTab = nRightClkTab;
	}

	/// <summary>
	/// Returns the list that was passed in, not a copy, so any edits a handler makes reach the
	/// caller.
	/// </summary>
	public List<MenuItem> MenuItems => m_menuitems;

	public List<int> RemoveMenuItems => m_removeMenuItems;

	public int RightClickTab => m_nRightClkTab;

	public int HitFlag => m_nHitFlag;
}
