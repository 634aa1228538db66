/*
 * Wrapper for a native associative variable, derived from AssocAction. Besides the typed pointer
 * accessor and a base-forwarding constructor, it offers a static accessor that returns an
 * AssocVariableCallback.
 */
using Valrolio.Quavirel.Runtime;
using System;
using System.ComponentModel;
using Exception = Valrolio.Quavirel.Runtime.Exception;

namespace Valrolio.Quavirel.DatabaseServices;

[System.ComponentModel.TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.AssocVariable, NorvaRio]], NorvaRio")]
[Wrapper("AcDbAssocVariable")]
public class AssocVariable : AssocAction
{
    internal unsafe GcDbAssocVariable* GetImpObj()
    {
        return (GcDbAssocVariable*)UnmanagedObject.ToPointer();
    }
    protected internal AssocVariable(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
    /// <summary>
    /// Static, so it needs no AssocVariable instance; it returns an AssocVariableCallback object.
    /// </summary>
    public static AssocVariableCallback globalCallback()
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
}
