/*
 * Managed wrapper for a native plane-surface action body, derived from
 * AssocPathBasedSurfaceActionBody. Apart from the typed native-pointer accessor and the guarded
 * constructor, its only member is a static factory that takes the resulting surface id, one input
 * path and an enable flag, and returns an ObjectId.
 */
using Valrolio.Quavirel.Runtime;
using System;
using System.ComponentModel;
using Exception = Valrolio.Quavirel.Runtime.Exception;

namespace Valrolio.Quavirel.DatabaseServices;

[System.ComponentModel.TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.AssocPlaneSurfaceActionBody, NorvaRio]], NorvaRio")]
[Wrapper("AcDbAssocPlaneSurfaceActionBody")]
public class AssocPlaneSurfaceActionBody : AssocPathBasedSurfaceActionBody
{
    /// <summary>
    /// Casts the UnmanagedObject handle held by the base wrapper to the native plane-surface body
    /// type.
    /// </summary>
    internal unsafe GcDbAssocPlaneSurfaceActionBody* GetImpObj()
    {
        return (GcDbAssocPlaneSurfaceActionBody*)UnmanagedObject.ToPointer();
    }
    /// <summary>
    /// If the body throws, constructed stays false and the finally disposes the wrapper before the
    /// exception leaves the constructor.
    /// </summary>
    protected internal AssocPlaneSurfaceActionBody(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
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
    /// Takes a single PathRef as input, where the revolved and swept factories take two.
    /// </summary>
    public static ObjectId CreateInstance(ObjectId resultingSurfaceId, PathRef inputPath, bool enable)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
}
