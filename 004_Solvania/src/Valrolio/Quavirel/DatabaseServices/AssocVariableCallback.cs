/*
 * Abstract partial base for variable callbacks; unlike the other wrappers here, it holds its own
 * raw native pointer and auto-delete flag instead of deriving from a wrapper base. Subclasses must
 * decide whether a variable can be erased and validate a proposed name and expression. Disposal
 * follows the standard Dispose pattern.
 */
using Valrolio.Quavirel.Runtime;
using System;
using System.ComponentModel;

namespace Valrolio.Quavirel.DatabaseServices;

[System.ComponentModel.TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.AssocVariableCallback, NorvaRio]], NorvaRio")]
[Wrapper("AcDbAssocVariableCallback")]
public abstract partial class AssocVariableCallback : IDisposable
{
    /// <summary>
    /// Raw native pointer stored directly on this object; GetImpObj returns it as is.
    /// </summary>
    private unsafe GcDbAssocVariableCallback* m_pImpObj;
    /// <summary>
    /// Ownership flag as given to the constructor.
    /// </summary>
    private bool m_bautoDelete;
    public abstract bool CanBeErased(AssocVariable variable);
    /// <summary>
    /// Returns a string; the variable plus the candidate name and expression are passed in.
    /// </summary>
    public abstract string ValidateNameAndExpression(AssocVariable variable, string nameToValidate, string expressionToValidate);
    internal unsafe GcDbAssocVariableCallback* GetImpObj()
    {
        return m_pImpObj;
    }
    /// <summary>
    /// Both fields are first reset and then set from the arguments, so the stored pointer and flag
    /// are exactly the ones passed in.
    /// </summary>
    protected internal unsafe AssocVariableCallback(GcDbAssocVariableCallback* unmanagedObjPtr, bool autoDelete)
    {
        m_pImpObj = (GcDbAssocVariableCallback*)IntPtr.Zero.ToPointer();
        m_bautoDelete = false;
        m_pImpObj = unmanagedObjPtr;
        m_bautoDelete = autoDelete;
    }
    /// <summary>
    /// DisposeManagedResources runs only when disposing is true, that is, when called from Dispose
    /// rather than from a finalizer.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            DisposeManagedResources();
        }
    }
    public void Dispose()
    {
        Dispose(true);
        // Called after Dispose(true), so the object is removed from the finalization queue only
        // once cleanup has run.
        GC.SuppressFinalize(this);
    }
}
