/*
 * Entity subclass wrapping a region. GetImpObj reinterprets the inherited pointer as GcDbRegion*,
 * and the constructor forwards the pointer and ownership flag to Entity.
 */
using System;
using System.ComponentModel;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using GsmgdInterop;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbRegion")]
	[TypeDescriptionProvider(typeof(TypeDescriptionProvider<Region>))]
	public class Region : Entity
	{
		internal unsafe GcDbRegion* GetImpObj()
		{
			return (GcDbRegion*)base.UnmanagedObject.ToPointer();
		}

		protected internal Region(IntPtr unmanagedObjPtr, bool autoDelete)
			: base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
