/*
 * Managed wrapper for a native simple persistent subentity id, derived from AssocPersSubentityId.
 * It overrides the base queries that take an Entity (count, type, equality), adds its own virtual
 * SubentId lookup, and overrides the paired DWG and DXF filer in/out methods plus Audit. Its
 * IsNull override is sealed, so subclasses cannot replace it.
 */
using Valrolio.Quavirel.DatabaseServices;
using Valrolio.Quavirel.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Exception = Valrolio.Quavirel.Runtime.Exception;

namespace Valrolio.Quavirel.DatabaseServices;

[System.ComponentModel.TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.AssocSimplePersSubentId, NorvaRio]], NorvaRio")]
[Wrapper("AcDbAssocSimplePersSubentId")]
public class AssocSimplePersSubentId : AssocPersSubentityId
{
    internal unsafe GcDbAssocSimplePersSubentId* GetImpObj()
    {
        return (GcDbAssocSimplePersSubentId*)UnmanagedObject.ToPointer();
    }
    /// <summary>
    /// Unlike most wrappers here, the constructor has no try/finally guard; it only forwards the
    /// pointer and ownership flag to the base.
    /// </summary>
    protected internal AssocSimplePersSubentId(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
    public override int TransientSubentCount(Entity entity)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    public override SubentityType SubentType(Entity entity)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    /// <summary>
    /// Declared virtual rather than override, so it is a new member introduced at this level that
    /// subclasses can override.
    /// </summary>
    public virtual SubentityId SubentId(Entity entity)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    public override bool IsEqualTo(Entity entity, AssocPersSubentityId other)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    /// <summary>
    /// The DWG and DXF methods come in out/in pairs; a filer written by one side of a pair is read
    /// back by the matching in method.
    /// </summary>
    public override void DwgOutFields(DwgFiler filer)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    public override void DwgInFields(DwgFiler filer)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    public override void DxfOutFields(DxfFiler filer)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    public override void DxfInFields(DxfFiler filer)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    /// <summary>
    /// Audit takes the AuditInfo supplied by the caller doing the database check.
    /// </summary>
    public override void Audit(AuditInfo auditInfo)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    /// <summary>
    /// Sealed, so derived classes keep this definition of IsNull.
    /// </summary>
    public override sealed bool IsNull
    {
        // U1 marshals the bool as a single byte when it crosses to native code.
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }
}
