/*
 * Wraps a native GcDbAssocPersSubentIdPE object as an RXObject; it has a typed pointer accessor
 * and a pass-through constructor.
 */
using System;
using System.ComponentModel;
using Solvania.Renvevel.Runtime;
namespace Solvania.Renvevel.DatabaseServices
{
	[TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocPersSubentityIdPE>))]
	[Wrapper("AcDbAssocPersSubentIdPE")]
	public class AssocPersSubentityIdPE : RXObject
	{
		/// <summary>
		/// Casts the handle in UnmanagedObject straight to a GcDbAssocPersSubentIdPE pointer.
		/// </summary>
		internal unsafe GcDbAssocPersSubentIdPE* GetImpObj()
		{
			return (GcDbAssocPersSubentIdPE*)this.UnmanagedObject.ToPointer();
		}

		private bool mbImpObjIsRCW;

		protected internal AssocPersSubentityIdPE(IntPtr unmanagedObjPtr, bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
