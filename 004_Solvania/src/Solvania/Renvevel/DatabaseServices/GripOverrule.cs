/*
 * Abstract Overrule base for grips. It reads its handle as GcDbGripOverrule and sends id filters
 * to native code.
 */
using System;
using System.Runtime;
using System.Collections.Generic;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[Wrapper("AcDbGripOverrule")]
public abstract class GripOverrule : Overrule
{
    /// <summary>
    /// Maps a native pointer to the GripData list kept for it. Each overrule instance starts with
    /// its own empty map.
    /// </summary>
    internal readonly Dictionary<IntPtr, List<GripData>> m_entityGripDataMap = new Dictionary<IntPtr, List<GripData>>();

    /// <summary>
    /// Sealed. It casts the pointer to NativeGripOverrule and passes it with ids to Module1.wwt.
    /// </summary>
    public sealed override unsafe void SetIdFilter(ObjectId[] ids)
    {
        Module1.wwt((NativeGripOverrule*)GetImpObj(), ids);
    }

    internal GripOverrule(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe GcDbGripOverrule* GetImpObj()
    {
        return (GcDbGripOverrule*)UnmanagedObject.ToPointer();
    }
}
