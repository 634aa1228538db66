/*
 * Dimension subclass wrapping an ordinate dimension. The constructor passes the pointer and
 * ownership flag to Dimension unchanged. GetImpObj reinterprets the stored UnmanagedObject as
 * GcDbOrdinateDimension* for Module1-style calls.
 */
using System;
using System.ComponentModel;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using GsmgdInterop;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbOrdinateDimension")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<OrdinateDimension>))]
	public class OrdinateDimension : Dimension
	{
		/// <summary>
		/// If UnmanagedObject is IntPtr.Zero, the cast yields a null pointer.
		/// </summary>
		internal unsafe GcDbOrdinateDimension* GetImpObj()
		{
			return (GcDbOrdinateDimension*)base.UnmanagedObject.ToPointer();
		}

		protected internal OrdinateDimension(IntPtr unmanagedObjPtr, bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
