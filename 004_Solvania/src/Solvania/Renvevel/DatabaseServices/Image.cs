/*
 * Entity wrapper for a native image that reads the stored handle as GcDbImage. RasterImage derives
 * from it.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[Wrapper("AcDbImage")]
public class Image : Entity
{
    internal unsafe GcDbImage* GetImpObj()
    {
        return (GcDbImage*)UnmanagedObject.ToPointer();
    }

    protected internal Image(IntPtr unmanagedObjPtr, bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
    {
    }
}
