/*
 * Holds native DWF page data in a DisposableWrapper; the internal constructor forwards pointer and
 * autoDelete flag, and GetImpObj casts the stored pointer back to the native type.
 */
using System;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.Export_Import
{
	[Wrapper("DwfPageData")]
	[Obsolete("This API will be removed in a future release.")]
	public sealed class DWFPageData : DisposableWrapper
	{
		internal DWFPageData(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
		internal unsafe TD_DWF_EXPORT.DwfPageData* GetImpObj()
		{
			return (TD_DWF_EXPORT.DwfPageData*)UnmanagedObject.ToPointer();
		}
	}
}
