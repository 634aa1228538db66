/*
 * Abstract object-snap overrule over an unmanaged pointer. SetIdFilter forwards the ObjectId array
 * to a Module1 helper, using the pointer cast as OsnapOverruleCore*.
 */
using System;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbOsnapOverrule")]
	public abstract class OsnapOverrule : Overrule
	{
		internal OsnapOverrule(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		internal unsafe GcDbOsnapOverrule* GetImpObj()
		{
			IntPtr unmanagedObj = base.UnmanagedObject;
			return (GcDbOsnapOverrule*)unmanagedObj.ToPointer();
		}

		/// <summary>
		/// Sealed, so no derived overrule can replace this id filtering.
		/// </summary>
		public sealed override unsafe void SetIdFilter(ObjectId[] ids)
		{
			Module1.yce((OsnapOverruleCore*)GetImpObj(), ids);
		}
	}
}
