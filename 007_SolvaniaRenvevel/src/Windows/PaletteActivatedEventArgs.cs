/*
 * Carries the palette that became active and the palette that lost activation; both are set once
 * in the constructor and exposed read-only.
 */
using System;

namespace Solvania.Renvevel.Windows;

public sealed class PaletteActivatedEventArgs : EventArgs
{
	private Palette m_activated;

	private Palette m_deactivated;

	public PaletteActivatedEventArgs(Palette activated, Palette deactivated)
	{
		m_activated = activated;
		m_deactivated = deactivated;
	}

	public Palette Deactivated => m_deactivated;

	public Palette Activated => m_activated;
}
