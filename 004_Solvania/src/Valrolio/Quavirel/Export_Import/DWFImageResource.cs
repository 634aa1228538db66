/*
 * Holds a native DWF image resource in a DisposableWrapper; the constructor forwards pointer and
 * autoDelete, and GetImpObj casts the stored pointer to the native type.
 */
using System;

using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.Export_Import
{
	[Obsolete("This API will be removed in a future release.")]
	public sealed class DWFImageResource : DisposableWrapper
	{
		internal DWFImageResource(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
		internal unsafe TD_DWF_EXPORT.ImageResource* GetImpObj()
		{
			return (TD_DWF_EXPORT.ImageResource*)UnmanagedObject.ToPointer();
		}
	}
}
