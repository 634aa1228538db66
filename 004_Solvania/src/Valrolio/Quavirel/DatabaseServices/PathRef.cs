/*
 * Managed GeomRef subclass with no state of its own. It adds GetImpObj, a typed pointer view of
 * the inherited handle, and a constructor that forwards the native pointer and autoDelete flag.
 * The extruded, lofted and network surface CreateInstance methods take PathRef values as their
 * path inputs.
 */
using System;
using System.ComponentModel;

using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices;

[Wrapper("AcDbPathRef")]
[global::System.ComponentModel.TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.PathRef, GcDbMgd]], GcDbMgd")]
public class PathRef : GeomRef
{
	internal unsafe GcDbPathRef* GetImpObj()
	{
		return (GcDbPathRef*)((void*)base.UnmanagedObject);
	}

	protected internal PathRef(IntPtr unmanagedObjPtr, bool autoDelete)
		: base(unmanagedObjPtr, autoDelete)
	{
	}
}
