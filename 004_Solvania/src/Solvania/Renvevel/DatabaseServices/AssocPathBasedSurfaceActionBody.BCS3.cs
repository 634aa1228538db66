/*
 * Declares PathRef as a GeomRef wrapper around a native GcDbPathRef; its constructor forwards to
 * GeomRef without throwing.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbPathRef")]
	[TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<PathRef>))]
	public class PathRef : GeomRef
	{
		/// <summary>
		/// Reinterprets UnmanagedObject as a GcDbPathRef pointer, unchecked.
		/// </summary>
		internal unsafe GcDbPathRef* GetImpObj()
		{
			return (GcDbPathRef*)this.UnmanagedObject.ToPointer();
		}

		protected internal PathRef(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
