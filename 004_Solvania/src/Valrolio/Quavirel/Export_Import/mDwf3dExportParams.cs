using System;

using Valrolio.Quavirel.DatabaseServices;
using Valrolio.Quavirel.Runtime;


namespace Valrolio.Quavirel.Export_Import
{
	[Wrapper("Dwf3dExportParams")]
	[Obsolete("This API will be removed in a future release.")]
	public sealed class mDwf3dExportParams : DisposableWrapper
	{
        /// <summary>
        /// Declared here but neither read nor written by the members shown.
        /// </summary>
        internal unsafe uint* pal;

		internal unsafe TD_DWF_EXPORT.Dwf3dExportParams* GetImpObj()
		{
			return (TD_DWF_EXPORT.Dwf3dExportParams*)UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// Xsize and Ysize always report zero here.
		/// </summary>
		public int Xsize
		{
			get
			{
				return 0;
			}
		}

		public int Ysize
		{
			get
			{
				return 0;
			}
		}
		
		public unsafe Database Database
		{
			get
			{
				// Reads the first pointer-sized field of the native parameters as the database
				// pointer. The returned wrapper is created with autoDelete set to false.
				return new Valrolio.Quavirel.DatabaseServices.Database(new IntPtr((*(long*)GetImpObj())), false);
			}
			set
			{
				
                *(long*)GetImpObj() = (value).GetImpObj();
			}
		}
	}
}
