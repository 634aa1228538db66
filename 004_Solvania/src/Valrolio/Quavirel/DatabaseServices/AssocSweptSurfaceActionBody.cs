/*
 * Managed wrapper for a native swept-surface action body. Three parameters (scale factor, align
 * angle and twist angle) are each exposed twice: as a Get/Set pair carrying the value plus an
 * expression string and an evaluator id, and as a property carrying the value alone. The static
 * factory takes the resulting surface id, two paths, sweep options and an enable flag, and returns
 * an ObjectId.
 */
using Valrolio.Quavirel.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Exception = Valrolio.Quavirel.Runtime.Exception;

namespace Valrolio.Quavirel.DatabaseServices;

[System.ComponentModel.TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.AssocSweptSurfaceActionBody, NorvaRio]], NorvaRio")]
[Wrapper("AcDbAssocSweptSurfaceActionBody")]
public class AssocSweptSurfaceActionBody : AssocPathBasedSurfaceActionBody
{
    /// <summary>
    /// Casts the base wrapper's native handle to the swept-surface body type; no ownership changes
    /// hands.
    /// </summary>
    internal unsafe GcDbAssocSweptSurfaceActionBody* GetImpObj()
    {
        return (GcDbAssocSweptSurfaceActionBody*)UnmanagedObject.ToPointer();
    }
    /// <summary>
    /// Any exception in the try leaves constructed false, so the finally disposes the instance
    /// before the exception leaves the constructor.
    /// </summary>
    protected internal AssocSweptSurfaceActionBody(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
        bool constructed = false;
        try
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
        finally
        {
            if (!constructed)
            {
                Dispose(true);
            }
        }
    }
    /// <summary>
    /// Gives back the value as a double, with the expression and evaluator id through out
    /// parameters; SetScaleFactor takes the same triple.
    /// </summary>
    public double GetScaleFactor([Out]out string expression, [Out]out string evaluatorId)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    public void SetScaleFactor(double value, string expression, string evaluatorId)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    /// <summary>
    /// Align angle uses the same value, expression and evaluator-id triple as the scale factor.
    /// </summary>
    public double GetAlignAngle([Out]out string expression, [Out]out string evaluatorId)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    public void SetAlignAngle(double value, string expression, string evaluatorId)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    /// <summary>
    /// Twist angle follows the same triple pattern as the other two parameters.
    /// </summary>
    public double GetTwistAngle([Out]out string expression, [Out]out string evaluatorId)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    public void SetTwistAngle(double value, string expression, string evaluatorId)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    /// <summary>
    /// sweptPath and path are separate PathRef arguments; sweptOptions is a SweepOptions value
    /// passed alongside them.
    /// </summary>
    public static ObjectId CreateInstance(ObjectId resultingSurfaceId, PathRef sweptPath, PathRef path, SweepOptions sweptOptions, bool enable)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    /// <summary>
    /// The property carries only the double; use the Get/Set methods when the expression and
    /// evaluator id matter.
    /// </summary>
    public double TwistAngle
    {
        get
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
        set
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }
    public double AlignAngle
    {
        get
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
        set
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }
    public double ScaleFactor
    {
        get
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
        set
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }
}
