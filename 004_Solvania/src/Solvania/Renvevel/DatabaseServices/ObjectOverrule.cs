/*
 * Abstract overrule for database objects, wrapping an unmanaged overrule pointer. SetIdFilter
 * casts the GetImpObj result to ObjectOverruleCore* and hands it to a Module1 helper together with
 * the ObjectId array.
 */
using System;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbObjectOverrule")]
	public abstract class ObjectOverrule : Overrule
	{
		internal ObjectOverrule(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		internal unsafe GcDbObjectOverrule* GetImpObj()
		{
			IntPtr unmanagedObj = base.UnmanagedObject;
			return (GcDbObjectOverrule*)unmanagedObj.ToPointer();
		}

		/// <summary>
		/// Empty virtual hook, so an overrule that does not override it changes nothing on Cancel.
		/// </summary>
		public virtual void Cancel(DBObject dbObject)
		{
		}

		/// <summary>
		/// Sealed, so derived overrules inherit this filtering unchanged.
		/// </summary>
		public sealed override unsafe void SetIdFilter(ObjectId[] ids)
		{
			Module1.xzv((ObjectOverruleCore*)GetImpObj(), ids);
		}
	}
}
