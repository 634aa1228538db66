/*
 * Managed wrapper for a native path action parameter, derived from AssocCompoundActionParam, that
 * holds edge references. Reading returns a jagged EdgeRef[][], while writing takes a flat
 * EdgeRef[], so the shapes read and written differ. UpdateEdgeRef replaces a single entry chosen
 * by index.
 */
using Valrolio.Quavirel.Runtime;
using System;
using System.ComponentModel;
using Exception = Valrolio.Quavirel.Runtime.Exception;

namespace Valrolio.Quavirel.DatabaseServices;

[TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.AssocPathActionParam, NorvaRio]], NorvaRio")]
[Wrapper("AcDbAssocPathActionParam")]
[global::System.Reflection.DefaultMember("Item")]
public class AssocPathActionParam : AssocCompoundActionParam
{
    /// <summary>
    /// Reinterprets the base wrapper's UnmanagedObject handle as a typed native pointer, without
    /// any check or copy.
    /// </summary>
    internal unsafe GcDbAssocPathActionParam* GetImpObj()
    {
        return (GcDbAssocPathActionParam*)UnmanagedObject.ToPointer();
    }
    protected internal AssocPathActionParam(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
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
    public EdgeRef[][] GetEdgeRefArray()
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    public void SetEdgeRefArray(EdgeRef[] edgeRef)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    /// <summary>
    /// Changes one edge reference, chosen by its integer index, instead of replacing the whole
    /// array.
    /// </summary>
    public void UpdateEdgeRef(int index, EdgeRef edge)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
}
