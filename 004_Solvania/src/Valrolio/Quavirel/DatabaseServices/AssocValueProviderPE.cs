/*
 * Abstract wrapper for a native value-provider protocol extension. GetValue is abstract, so every
 * subclass must supply it. The CanGetValue, CanSetValue and SetValue methods are virtual. Values
 * are exchanged as ResultBuffer objects, keyed by a DBObject and a value name.
 */
using Valrolio.Quavirel.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Exception = Valrolio.Quavirel.Runtime.Exception;

namespace Valrolio.Quavirel.DatabaseServices;

[Wrapper("AcDbAssocValueProviderPE")]
[TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.AssocValueProviderPE, NorvaRio]], NorvaRio")]
public abstract class AssocValueProviderPE : RXObject
{
    /// <summary>
    /// Subclasses return the named value of dbObj packed in a ResultBuffer.
    /// </summary>
    public abstract ResultBuffer GetValue(DBObject dbObj, string valueName);
    internal unsafe GcDbAssocValueProviderPE* GetImpObj()
    {
        return (GcDbAssocValueProviderPE*)UnmanagedObject.ToPointer();
    }
    /// <summary>
    /// The finally disposes the instance whenever the try body exits by exception, because
    /// constructed is still false at that point.
    /// </summary>
    protected internal AssocValueProviderPE(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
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
    /// U1 makes the bool cross to native code as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool CanGetValue(DBObject dbObj, string valueName)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool CanSetValue(DBObject dbObj, string valueName)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    /// <summary>
    /// The new value arrives as a ResultBuffer, matching the type that GetValue returns.
    /// </summary>
    public virtual void SetValue(DBObject dbObj, string valueName, ResultBuffer newValue)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
}
