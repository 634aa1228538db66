/*
 * Wraps the native PDF reference entity as an UnderlayReference; its constructor forwards the
 * unmanaged pointer and autoDelete flag unchanged.
 */
using Solvania.Renvevel.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Permissions;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbPdfReference")]
	public class PdfReference : UnderlayReference
	{
		protected internal PdfReference(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
