/*
 * Thin AssocAction wrapper around a native GcDbAssocNetwork object; it offers only a typed pointer
 * accessor and a constructor that forwards to AssocAction.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbAssocNetwork")]
	[TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocNetwork>))]
	public class AssocNetwork : AssocAction
	{
		/// <summary>
		/// Reinterprets UnmanagedObject as a GcDbAssocNetwork pointer with no validation.
		/// </summary>
		internal unsafe GcDbAssocNetwork* GetImpObj()
		{
			return (GcDbAssocNetwork*)this.UnmanagedObject.ToPointer();
		}

		protected internal AssocNetwork(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
