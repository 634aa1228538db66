/*
 * Carries the StateEventIndex given at construction, which is read back as NewState.
 */
using System;

namespace Solvania.Renvevel.Windows;

public sealed class PaletteSetStateEventArgs : EventArgs
{
	private StateEventIndex m_state;

	public PaletteSetStateEventArgs(StateEventIndex state)
	{
		m_state = state;
	}

	public StateEventIndex NewState => m_state;
}
