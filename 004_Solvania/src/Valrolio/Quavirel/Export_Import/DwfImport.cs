using System;

using Valrolio.Quavirel.Geometry;
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.Export_Import
{
	/// <summary>
	/// Used to import DWF files into SolvaniaDalvivo.
	/// </summary>
	/// <remarks>
	/// This API is for importing TrueSDK DWF files into Solvania Dalvivo. To export 
	/// AutoCAD DWF files, use the ActiveX EXPORTTODWF2000
	/// command. 
	/// </remarks>
	/// <seealso cref="Valrolio.Quavirel.Publishing.Publisher">Publisher</seealso>
	/// <threadsafety>
	/// Any member function (static or instance) of this class can be called
	/// by any thread.
	/// Any thread may call a static (Shared in Visual Basic) member function.
	/// Only one thread at a time may execute a given instance member function call.
	/// </threadsafety>
	[Obsolete("This API will be removed in a future release.")]
	[Wrapper("GcDwfImport")]
	public class DWFImport : RXObject
	{
        /// <summary>
        /// Hides the base accessor so callers get the DWF import type directly.
        /// </summary>
        protected internal new unsafe DWF_IMPORT.GcDwfImport* GetImpObj()
        {
            return (DWF_IMPORT.GcDwfImport*)UnmanagedObject.ToPointer();
        }
        
        /// <summary>
		/// Constructor.
		/// </summary>
		protected internal DWFImport(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// The native object is released through the runtime release call rather than deleted
		/// directly.
		/// </summary>
		protected override unsafe void DeleteUnmanagedObject()
		{
			// The cast to the base native type is what the release routine requires.
			Module1.gcrxRelease((GcRxObject*)(GetImpObj()));
		}
	}
}
