/*
 * Implements IConfigurationSection over a raw IUnknown pointer kept from the constructor;
 * IsReadOnly returns false here, and Dispose calls Dispose(true), then suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.ApplicationServices;

namespace Solvania.Renvevel.Windows;

internal partial class XmlConfigurationSection : IConfigurationSection
{
	private unsafe IUnknown* m_pUnk;

	public unsafe XmlConfigurationSection(IUnknown* pUnk)
	{
		m_pUnk = pUnk;
	}

	public virtual void Close()
	{
	}

	public virtual bool IsReadOnly
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return false;
		}
	}

	protected virtual void Dispose(bool disposing)
	{
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}
}
