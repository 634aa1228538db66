using System;

namespace Valrolio.Quavirel.GraphicsSystem
{
    /// <summary>
    /// PageParams defines the content of the layout being published.
    /// </summary>
	/// <remarks>
	/// Publishing is the process by which AutoCAD Publisher formats the output 
    /// of the publishing (exporting) engine.
	/// The engines export DWF, PDF, or any other type of file.
    /// The final saved file using PageParams is actually used by AutoCAD Publisher, 
    /// which formats it into a batched multipage file or a set of individual 
    /// files. The image size determines the size of the final formatted page.
    /// </remarks>
	/// 
	[Runtime.Wrapper("OdGsPageParams")]
	[Obsolete("This API will be removed in a future release.")]
	public sealed partial class PageParams : Runtime.DisposableWrapper
	{
		/// <summary>
		/// Constructor for the PageParams class.
		/// </summary>
		/// 
		/// <param name="unmanagedPointer">
		/// The pointer to the unmanaged object to be wrapped.
		/// </param>
		///
		/// <param name="autoDelete">
		/// As specified by the TD_Db module for registered classes and by the 
        /// application for application-defined classes.
		/// </param>
		/// 
		internal PageParams(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Casts the held native pointer to the page parameters type.
		/// </summary>
		internal unsafe OdGsPageParams* GetImpObj()
		{
			return (OdGsPageParams*)UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// Assigns both paper and image size to default zero (0) values.
		/// </summary>
		/// <remarks>
        /// The layout uses its aggregate paperWidth and paperHeight values:
		/// publishing engines interpret them in accordance with the 
        /// specification transformation.
		/// </remarks>
		/// 
		public void setParams(double dPaperWidth, double dPaperHeight)
		{
			// Passes zero for the four trailing values, so only the paper width and height are
			// taken from the caller. For example, a 210 by 297 call becomes (210, 297, 0, 0, 0,
			// 0).
			setParams(dPaperWidth, dPaperHeight, 0, 0, 0, 0);
		}

	}
}
