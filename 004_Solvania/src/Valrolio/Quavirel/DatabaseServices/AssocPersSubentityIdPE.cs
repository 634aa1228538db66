/*
 * Wrapper type for a native persistent-subentity-id protocol extension, derived from RXObject,
 * that exposes a typed view of its native pointer.
 */
using Valrolio.Quavirel.Runtime;

namespace Valrolio.Quavirel.DatabaseServices;

[System.ComponentModel.TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.AssocPersSubentityIdPE, NorvaRio]], NorvaRio")]
[Wrapper("AcDbAssocPersSubentIdPE")]
public class AssocPersSubentityIdPE : RXObject
{
    private bool mbImpObjIsRCW;
    internal unsafe GcDbAssocPersSubentIdPE* GetImpObj()
    {
        return (GcDbAssocPersSubentIdPE*)UnmanagedObject.ToPointer();
    }
}
