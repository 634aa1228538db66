using System;

using Valrolio.Quavirel.DatabaseServices;
using Valrolio.Quavirel.Export_Import;
using Valrolio.Quavirel.Runtime;
namespace Valrolio.Quavirel.Export_Import
{
	[Wrapper("DwExportParams")]
	[Obsolete("This API will be removed in a future release.")]
	public sealed class mDwfExportParams : DisposableWrapper
	{
		/// <summary>
		/// Declared but neither read nor written by the members shown.
		/// </summary>
		internal unsafe uint* pal;
		internal unsafe TD_DWF_EXPORT.DwExportParams* GetImpObj()
		{
			return (TD_DWF_EXPORT.DwExportParams*)UnmanagedObject.ToPointer();
		}

		public unsafe Database Database
		{
			get
			{
				// Treats the first pointer-sized field as the database pointer and returns a
				// wrapper created with autoDelete set to false.
				return new Valrolio.Quavirel.DatabaseServices.Database(new IntPtr((*(long*)GetImpObj())), false);
			}
			set
			{
				*(long*)GetImpObj() = (value).GetImpObj();
			}
		}
	}
}
