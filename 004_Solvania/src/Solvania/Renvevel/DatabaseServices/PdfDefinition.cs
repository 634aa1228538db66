/*
 * Wraps the native PDF definition object over UnderlayDefinition; the protected internal
 * constructor passes pointer and autoDelete flag to the base.
 */
using Solvania.Renvevel.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Permissions;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbPdfDefinition")]
	public class PdfDefinition : UnderlayDefinition
	{
		protected internal PdfDefinition(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
