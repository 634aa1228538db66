/*
 * Managed AssocAction subclass that adds only two things: GetImpObj, a typed pointer view of the
 * inherited UnmanagedObject, and a constructor that forwards the native pointer and autoDelete
 * flag to the base.
 */
using System;
using System.ComponentModel;

using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices;

[Wrapper("AcDbAssocNetwork")]
[global::System.ComponentModel.TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.AssocNetwork, GcDbMgd]], GcDbMgd")]
public class AssocNetwork : AssocAction
{
	internal unsafe GcDbAssocNetwork* GetImpObj()
	{
		return (GcDbAssocNetwork*)((void*)base.UnmanagedObject);
	}

	protected internal AssocNetwork(IntPtr unmanagedObjPtr, bool autoDelete)
		: base(unmanagedObjPtr, autoDelete)
	{
	}
}
