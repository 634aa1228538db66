/*
 * Applies the standard dispose pattern to a wrapper class: the public Dispose routes to the
 * virtual Dispose(true) and then suppresses finalization, so the garbage collector does not
 * finalize the object again.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Internal.Windows;

[Wrapper("")]
public partial class MenuGroupData : IDisposable
{
	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// Unmanaged resources are released on both paths: Dispose and the finalizer.
		ReleaseUnmanagedResources();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}
}
