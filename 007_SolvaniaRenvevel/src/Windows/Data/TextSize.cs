/*
 * Exposes a public SystemVariable field alongside change notification; Dispose forwards to the
 * Dispose(bool) overload with true and then suppresses finalization.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.EditorInput;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Windows.Data;

public partial class TextSize : INotifyPropertyChanged, IDisposable
{
	public SystemVariable m_TextSize;

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}
}
