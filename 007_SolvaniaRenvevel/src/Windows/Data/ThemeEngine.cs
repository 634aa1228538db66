/*
 * Combines change notification with disposal; Dispose calls Dispose(true), then suppresses
 * finalization for this instance.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Windows.Data;

public partial class ThemeEngine : INotifyPropertyChanged, IDisposable
{
	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}
}
