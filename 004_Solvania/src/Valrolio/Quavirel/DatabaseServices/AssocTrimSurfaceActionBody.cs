/*
 * Managed wrapper for a native trim-surface action body. Trim data is supplied as an array of
 * SurfaceTrimInfo with an autoExtend flag, either to an existing body through SetTrimInfo or at
 * creation. Further members make the trim permanent, remove it, and report the trimmed area.
 */
using Valrolio.Quavirel.Runtime;
using System;
using System.ComponentModel;
using Exception = Valrolio.Quavirel.Runtime.Exception;

namespace Valrolio.Quavirel.DatabaseServices;

[System.ComponentModel.TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.AssocTrimSurfaceActionBody, NorvaRio]], NorvaRio")]
[Wrapper("AcDbAssocTrimSurfaceActionBody")]
public class AssocTrimSurfaceActionBody : AssocPathBasedSurfaceActionBody
{
    internal unsafe GcDbAssocTrimSurfaceActionBody* GetImpObj()
    {
        return (GcDbAssocTrimSurfaceActionBody*)UnmanagedObject.ToPointer();
    }
    /// <summary>
    /// If the try body throws, the finally disposes the instance, because constructed is still
    /// false.
    /// </summary>
    protected internal AssocTrimSurfaceActionBody(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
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
    /// Takes the whole SurfaceTrimInfo array at once, together with one autoExtend flag that covers
    /// all of its entries.
    /// </summary>
    public void SetTrimInfo(SurfaceTrimInfo[] trimInfoArray, bool autoExtend)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    public void MakeTrimPermanent()
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    public void Untrim()
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    /// <summary>
    /// Returns an ObjectIdCollection, whereas the other surface factories here return a single
    /// ObjectId.
    /// </summary>
    public static ObjectIdCollection CreateInstance(ObjectId resultingSurfaceId, SurfaceTrimInfo[] trimInfo, bool autoExtend, bool enable)
    {
        throw new Exception(ErrorStatus.NotImplementedYet);
    }
    /// <summary>
    /// Read-only double with no setter.
    /// </summary>
    public double TrimmedArea
    {
        get
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }
    }
}
