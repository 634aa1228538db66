/*
 * Managed wrapper for a native patch-surface action body, derived from
 * AssocPathBasedSurfaceActionBody. The Wrapper attribute names the native class it stands for.
 * Continuity and bulge can be reached two ways: through Get/Set method pairs that carry the value
 * together with an expression string and an evaluator id, or through plain properties that carry
 * the value alone. Constraint points and curves are set as whole arrays. Two static CreateInstance
 * overloads take a patch-surface id with edge and vertex references and return an ObjectId.
 */
using Valrolio.Quavirel.Geometry;
using Valrolio.Quavirel.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Exception = Valrolio.Quavirel.Runtime.Exception;

namespace Valrolio.Quavirel.DatabaseServices;

/// <summary>
/// The provider is given as an assembly-qualified type name string, so System.ComponentModel
/// resolves it by name at runtime rather than through a compile-time reference.
/// </summary>
[TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.AssocPatchSurfaceActionBody, NorvaRio]], NorvaRio")]
[Wrapper("AcDbAssocPatchSurfaceActionBody")]
public class AssocPatchSurfaceActionBody : AssocPathBasedSurfaceActionBody
{
    /// <summary>
    /// The base constructor receives the native pointer and the autoDelete ownership flag before
    /// the body runs. The body sits in a try whose finally checks the constructed flag.
    /// </summary>
    protected internal AssocPatchSurfaceActionBody(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
        bool constructed = false;
        try
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
        finally
        {
            // Any exception thrown in the try leaves constructed false, so the wrapper is disposed
            // before the exception reaches the caller, and no half-built instance escapes.
            if (!constructed)
            {
                Dispose(true);
            }
        }
    }
    /// <summary>
    /// Returns an int value and hands back the expression and evaluator id through out parameters.
    /// SetContinuity below takes the same three items in the same order.
    /// </summary>
    public int GetContinuity([Out]out string expression, [Out]out string evaluatorId)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    public void SetContinuity(int value, string expression, string evaluatorId)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    /// <summary>
    /// Uses the same value, expression and evaluator-id pattern as the continuity pair, but with a
    /// double value.
    /// </summary>
    public double GetBulge([Out]out string expression, [Out]out string evaluatorId)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    public void SetBulge(double value, string expression, string evaluatorId)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    public void SetConstraintPoints(VertexRef[] constraintPoints)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    public void SetConstraintCurves(EdgeRef[] constraintCurves)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    /// <summary>
    /// This overload also takes the continuity as an int and the bulge as a double. The overload
    /// below omits both and takes profile curves in place of edge curves.
    /// </summary>
    public static ObjectId CreateInstance(ObjectId patchSurfaceId, EdgeRef[] edgeCurves, EdgeRef[] constraintCurves, VertexRef[] constraintPoints, int nContinuity, double dBulge, bool bEnabled)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    public static ObjectId CreateInstance(ObjectId patchSurfaceId, EdgeRef[] profileCurves, EdgeRef[] constraintCurves, VertexRef[] constraintPoints, bool enable)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    /// <summary>
    /// Read-only point; unlike Bulge and Continuity below, it has no setter.
    /// </summary>
    public Point3d ContinuityGripPoint
    {
        get
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }
    public double Bulge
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
    public int Continuity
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
