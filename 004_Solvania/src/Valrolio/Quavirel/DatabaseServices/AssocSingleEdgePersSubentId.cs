/*
 * Managed wrapper for a native single-edge persistent subentity id, derived from
 * AssocPersSubentityId. It overrides the equality, subentity-type and transient-count queries,
 * each of which takes an Entity. Its IsNull property is fixed to false.
 */
using Valrolio.Quavirel.DatabaseServices;
using Valrolio.Quavirel.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Exception = Valrolio.Quavirel.Runtime.Exception;

namespace Valrolio.Quavirel.DatabaseServices;

[System.ComponentModel.TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.AssocSingleEdgePersSubentId, NorvaRio]], NorvaRio")]
[Wrapper("AcDbAssocSingleEdgePersSubentId")]
public class AssocSingleEdgePersSubentId : AssocPersSubentityId
{
    internal unsafe GcDbAssocSingleEdgePersSubentId* GetImpObj()
    {
        return (GcDbAssocSingleEdgePersSubentId*)UnmanagedObject.ToPointer();
    }
    /// <summary>
    /// The constructed flag is read only by the finally; an exception in the try leaves it false,
    /// so the instance is disposed before the exception propagates.
    /// </summary>
    protected internal AssocSingleEdgePersSubentId(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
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
    /// Compares against another AssocPersSubentityId in the context of the given Entity.
    /// </summary>
    public override bool IsEqualTo(Entity entity, AssocPersSubentityId other)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    public override SubentityType SubentType(Entity entity)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    public override int TransientSubentCount(Entity entity)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    /// <summary>
    /// Not sealed, unlike the simple subentity id, so a derived class can still override it.
    /// </summary>
    public override bool IsNull
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            // Always false, so any null-check that reads this property treats every instance as a
            // real id.
            return (false);
        }
    }
}
