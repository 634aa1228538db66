/*
 * Wrapper holding one trim description for a surface, derived from DisposableWrapper. A
 * description is filled either from a tool surface with its subentity id or from a curve with a
 * projection vector, each with a TrimRelation. Properties read or change the tool id, projection
 * vector and relation, and IsCurve reports which kind it holds. Arrays of these objects feed the
 * trim-surface action body.
 */
using Valrolio.Quavirel.Geometry;
using Valrolio.Quavirel.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Exception = Valrolio.Quavirel.Runtime.Exception;

namespace Valrolio.Quavirel.DatabaseServices;

[TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.SurfaceTrimInfo, NorvaRio]], NorvaRio")]
[Wrapper("AcDbSurfaceTrimInfo")]
public class SurfaceTrimInfo : DisposableWrapper
{
    internal unsafe GcDbSurfaceTrimInfo* GetImpObj()
    {
        return (GcDbSurfaceTrimInfo*)UnmanagedObject.ToPointer();
    }
    /// <summary>
    /// Any exception in the try leaves constructed false, so the finally disposes the instance
    /// before the exception leaves the constructor.
    /// </summary>
    protected internal SurfaceTrimInfo(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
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
    /// Tool-surface form: takes the surface's compound id, the relation and a SubentityId.
    /// </summary>
    public void SetTrimInfo(CompoundObjectId surfaceId, TrimRelation relation, SubentityId subEntityId)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    /// <summary>
    /// Curve form: takes a projection vector instead of a subentity id, and the relation comes last
    /// rather than second.
    /// </summary>
    public void SetTrimInfo(CompoundObjectId curveId, Vector3d projVector, TrimRelation relation)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    public Vector3d ProjVector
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
    public TrimRelation Relation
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
    /// <summary>
    /// The numeric values are fixed: InsideTool is 0 and OutsideTool is 1. They are listed in
    /// reverse order, so reordering the members does not change their values.
    /// </summary>
    public enum TrimRelation
    {
        OutsideTool = 1,
        InsideTool = 0
    }
    public CompoundObjectId ToolBodyId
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
    /// <summary>
    /// Read-only; U1 sends the bool as one byte across the native boundary.
    /// </summary>
    public bool IsCurve
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }
}
