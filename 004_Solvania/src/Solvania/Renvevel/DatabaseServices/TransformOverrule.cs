/*
 * Abstract overrule wrapper for AcDbTransformOverrule whose id filtering is fixed at this level.
 * Subclasses reach the typed pointer through GetImpObj but cannot override SetIdFilter, since it
 * is sealed.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
	[Wrapper("AcDbTransformOverrule")]
	public abstract class TransformOverrule : Overrule
	{
		internal TransformOverrule(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		internal unsafe GcDbTransformOverrule* GetImpObj()
		{
			return (GcDbTransformOverrule*)UnmanagedObject.ToPointer();
		}

		public sealed override void SetIdFilter(ObjectId[] ids)
		{
			unsafe
			{
				// The native filter call takes an OverruleIdFilter*, so the overrule pointer is
				// recast before the ids array is passed through.
				NativeMethods.GcDbTransformOverrule_SetIdFilter((OverruleIdFilter*)GetImpObj(), ids);
			}
		}
	}
}
