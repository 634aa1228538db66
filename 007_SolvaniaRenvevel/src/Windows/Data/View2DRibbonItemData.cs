/*
 * Holds a public key, id, text, icon key and second unsigned id for an item; Dispose forwards to
 * Dispose(true), then suppresses finalization.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Windows.Data;

public class View2DRibbonItemData : IDisposable
{
	public string mKey;

	public int mId;

	public string mText;

	public string mIconKey;

	public uint mId2;

	protected virtual void Dispose(bool disposing)
	{
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}
}
