/*
 * Abstract Overrule base for geometry. It reads its handle as GcDbGeometryOverrule and sends id
 * filters to native code.
 */
using System;
using System.Runtime;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[Wrapper("AcDbGeometryOverrule")]
public abstract class GeometryOverrule : Overrule
{
    /// <summary>
    /// Sealed, so subclasses can't replace it. The pointer is cast to NativeGeometryOverrule and
    /// passed with ids to Module1.wpt.
    /// </summary>
    public sealed override unsafe void SetIdFilter(ObjectId[] ids)
    {
        Module1.wpt((NativeGeometryOverrule*)GetImpObj(), ids);
    }

    internal GeometryOverrule(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe GcDbGeometryOverrule* GetImpObj()
    {
        return (GcDbGeometryOverrule*)UnmanagedObject.ToPointer();
    }
}
