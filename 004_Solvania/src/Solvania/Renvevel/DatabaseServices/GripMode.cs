/*
 * Disposable wrapper over a native grip mode entry, with enums for mode ids, action types and
 * cursor types. Disposal runs two Module1 calls on the native object.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[Wrapper("AcDbMultiModesGripPE::GripMode")]
public class GripMode : DisposableWrapper
{
    public enum ModeIdentifier
    {
        None,
        Move,
        /// <summary>
        /// CustomStart jumps to 100, which leaves a gap after None (0) and Move (1).
        /// </summary>
        CustomStart = 100
    }

    public enum ActionType
    {
        DragOn,
        Immediate,
        Command
    }

    public enum CursorType
    {
        CursorNone = 0,
        CursorCrosshairPlus = 1,
        CursorCrosshairMinus = 2,
        CursorCrosshairCurve = 3,
        CursorCrosshairLine = 4,
        CursorCrosshairAngle = 5
    }

    internal unsafe GcDbMultiModesGripPE.GripMode* GetImpObj()
    {
        return (GcDbMultiModesGripPE.GripMode*)UnmanagedObject.ToPointer();
    }

    internal GripMode(IntPtr unmanagedObjPtr, bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Both checks test the same pointer, and a null pointer does nothing. Otherwise Module1.wuw
    /// runs while the object still exists, and then Module1.delete receives it with 64uL as its
    /// second argument.
    /// </summary>
    protected override unsafe void DeleteUnmanagedObject()
    {
        if (GetImpObj() != null)
        {
            GcDbMultiModesGripPE.GripMode* impObj = GetImpObj();
            if (impObj != null)
            {
                Module1.wuw(impObj);
                Module1.delete(impObj, 64uL);
            }
        }
    }
}
