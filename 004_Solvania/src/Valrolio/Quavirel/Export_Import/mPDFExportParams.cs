using System;

using Valrolio.Quavirel.DatabaseServices;
using Valrolio.Quavirel.Runtime;
namespace Valrolio.Quavirel.Export_Import
{
	[Wrapper("PDFExportParams")]
	[Obsolete("This API will be removed in a future release.")]
	public sealed class mPDFExportParams : DisposableWrapper
	{
		internal unsafe uint* pal;
		internal unsafe PDFExportParams* GetImpObj()
		{
			return (PDFExportParams*)UnmanagedObject.ToPointer();
		}

		public unsafe Database Database
		{
			get
			{
				// Reads the database pointer from the first field of the native export parameters;
				// the wrapper is created with autoDelete set to false.
				return new Valrolio.Quavirel.DatabaseServices.Database(new IntPtr((*(long*)GetImpObj())), false);
			}
			set
			{
				*(long*)GetImpObj() = (value).GetImpObj();
			}
		}
	}
}
