/*
 * Wraps the native view table record over AbstractViewTableRecord and gives internal code a typed
 * native pointer.
 */
using Solvania.Renvevel.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Permissions;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbViewTableRecord")]
	public class ViewTableRecord : AbstractViewTableRecord
	{
		/// <summary>
		/// The cast does no type check and relies on UnmanagedObject holding a view table record.
		/// </summary>
		internal unsafe GcDbViewTableRecord* GetImpObj()
		{
			return (GcDbViewTableRecord*)base.UnmanagedObject.ToPointer();
		}

		protected internal ViewTableRecord(IntPtr obj, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(obj, autoDelete)
		{
		}
	}
}
