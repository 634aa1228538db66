/*
 * Wrapper for a native value dependency, derived from AssocDependency. It exposes only a typed
 * native-pointer accessor and a constructor that forwards to the base.
 */
using Valrolio.Quavirel.Runtime;
using System;
using System.ComponentModel;

namespace Valrolio.Quavirel.DatabaseServices;

[TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.AssocValueDependency, NorvaRio]], NorvaRio")]
[Wrapper("AcDbAssocValueDependency")]
public class AssocValueDependency : AssocDependency
{
    internal unsafe GcDbAssocValueDependency* GetImpObj()
    {
        return (GcDbAssocValueDependency*)UnmanagedObject.ToPointer();
    }
    /// <summary>
    /// No try/finally guard is needed, since the body is empty and only the base constructor runs.
    /// </summary>
    protected internal AssocValueDependency(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
}
