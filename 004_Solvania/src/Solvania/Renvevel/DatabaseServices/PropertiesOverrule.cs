/*
 * Abstract overrule for entity properties. List passes an entity's unmanaged pointer with this
 * overrule's pointer to Module1. SetIdFilter forwards an ObjectId array through the pointer cast
 * as PropertiesOverruleCore*.
 */
using System;
using System.Collections.Generic;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbPropertiesOverrule")]
	public abstract class PropertiesOverrule : Overrule
	{
		internal PropertiesOverrule(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		internal unsafe GcDbPropertiesOverrule* GetImpObj()
		{
			IntPtr unmanagedObj = base.UnmanagedObject;
			return (GcDbPropertiesOverrule*)unmanagedObj.ToPointer();
		}

		/// <summary>
		/// A null entity throws NullReferenceException at entity.GetImpObj() before any call to
		/// Module1 is made.
		/// </summary>
		public virtual unsafe void List(Entity entity)
		{
			GcDbEntity* gcEntity = entity.GetImpObj();
			Module1.ahth(GetImpObj(), gcEntity);
		}

		/// <summary>
		/// Sealed, so subclasses cannot change how the id filter is applied.
		/// </summary>
		public sealed override unsafe void SetIdFilter(ObjectId[] ids)
		{
			Module1.xzj((PropertiesOverruleCore*)GetImpObj(), ids);
		}
	}
}
