/*
 * Hands an IConfigurationSection to event handlers; ConfigurationSection returns the same section
 * that was given to the constructor.
 */
using System;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Windows;

public sealed class PalettePersistEventArgs : EventArgs
{
	private IConfigurationSection m_configSection;

	public PalettePersistEventArgs(IConfigurationSection configurationSection)
	{
		m_configSection = configurationSection;
	}

	public IConfigurationSection ConfigurationSection => m_configSection;
}
