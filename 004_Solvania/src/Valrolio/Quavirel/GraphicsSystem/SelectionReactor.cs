/*
 * Wrapper around a native selection reactor. The constructor hands the pointer and auto-delete
 * flag to DisposableWrapper, and GetImpObj reinterprets that stored handle as the native reactor
 * base type.
 */
using System;
using System.Runtime.InteropServices;
using Valrolio.Quavirel.Runtime;
using ManagedApplication = Valrolio.Quavirel.ApplicationServices.Application;

namespace Valrolio.Quavirel.GraphicsSystem
{
	[Obsolete("This API will be removed in a future release.")]
	public class SelectionReactor : DisposableWrapper
	{
		internal unsafe GcGsSelectionReactorBase* GetImpObj()
		{
			IntPtr ptr = this.UnmanagedObject;
			return (GcGsSelectionReactorBase*)ptr.ToPointer();
		}

		unsafe protected internal SelectionReactor(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
