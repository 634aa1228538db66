using System;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Windows;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Internal
{
	/// <summary>
	/// This is a thin wrapper to allow a client to load a string from a native resource string table
	/// </summary>
	public class UnmanagedResource
	{
		/// <summary>
		/// Standard constructor
		/// </summary>
		public UnmanagedResource ()
		{
			// Construction always throws, so callers can reach only the static members, which also
			// throw.
			throw new Runtime.Exception (ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Loads a resource string given the id of the string resource.
		/// </summary>
		/// <param name="resourceHandle">The native module handle</param>
		/// <param name="resourceId">The resource id</param>
		/// <returns>The string</returns>
		/// <exception cref="Solvania.Renvevel.Runtime.Exception">Unable to load the resource string</exception>
		public static string LoadString (IntPtr resourceHandle, int resourceId)
		{
			// No handle or id check happens first; a zero handle or unknown id gets the same
			// NotImplementedYet exception, not a resource failure.
			throw new Runtime.Exception (ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Caches the native instance handle to a specified named module.
		/// </summary>
		/// <param name="moduleName">The module name</param>
		/// <returns>The module handle</returns>
		public static IntPtr GetResourceHandle (string moduleName)
		{
			// No handle is looked up or cached, so repeated calls for one module name each throw.
			throw new Runtime.Exception (ErrorStatus.NotImplementedYet);
		}

		/// <summary>
		/// Retrieves acad.exe's HInstance from the cache
		/// </summary>
		/// <value>The module handle cached as described above.</value>
		public static IntPtr AcadResourceHandle
		{
			// Reading this property always throws, never returning a zero handle.
			get
			{
				throw new Runtime.Exception (ErrorStatus.NotImplementedYet);
			}
		}
	}
}
