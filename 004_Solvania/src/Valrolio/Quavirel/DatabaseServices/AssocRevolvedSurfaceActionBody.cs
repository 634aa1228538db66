/*
 * Managed wrapper for a native revolved-surface action body. Its revolve angle can be read or
 * written either through the Get/Set pair, which also carries an expression string and an
 * evaluator id, or through the RevolveAngle property, which carries the value alone. The static
 * factory takes two paths, two angles, revolve options and flip and enable flags, and returns an
 * ObjectId.
 */
using Valrolio.Quavirel.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Exception = Valrolio.Quavirel.Runtime.Exception;

namespace Valrolio.Quavirel.DatabaseServices;

[System.ComponentModel.TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.AssocRevolvedSurfaceActionBody, NorvaRio]], NorvaRio")]
[Wrapper("AcDbAssocRevolvedSurfaceActionBody")]
public class AssocRevolvedSurfaceActionBody : AssocPathBasedSurfaceActionBody
{
    /// <summary>
    /// Typed view of the base wrapper's native handle; no validation is done.
    /// </summary>
    internal unsafe GcDbAssocRevolvedSurfaceActionBody* GetImpObj()
    {
        return (GcDbAssocRevolvedSurfaceActionBody*)UnmanagedObject.ToPointer();
    }
    /// <summary>
    /// Same guarded construction as the other action bodies: the finally disposes the object
    /// whenever the try body does not complete.
    /// </summary>
    protected internal AssocRevolvedSurfaceActionBody(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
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
    /// The double is the angle value. The out parameters return the expression and evaluator id
    /// tied to it, the same triple that SetRevolveAngle accepts.
    /// </summary>
    public double GetRevolveAngle([Out]out string expression, [Out]out string evaluatorId)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    public void SetRevolveAngle(double value, string expression, string evaluatorId)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    /// <summary>
    /// revolvePath is the profile and axisPath the axis. angle and startAngle are separate doubles,
    /// and flipAxisDirection is a flag passed alongside the RevolveOptions value.
    /// </summary>
    public static ObjectId CreateInstance(ObjectId resultingSurfaceId, PathRef revolvePath, PathRef axisPath, double angle, double startAngle, RevolveOptions revolveOptions, bool flipAxisDirection, bool enable)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    public double RevolveAngle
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
