/*
 * DBObject wrapper for a native group. It reads the stored handle as GcDbGroup and passes
 * construction arguments through unchanged.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices;

[Wrapper("AcDbGroup")]
public class Group : DBObject
{
    internal unsafe GcDbGroup* GetImpObj()
    {
        return (GcDbGroup*)UnmanagedObject.ToPointer();
    }

    protected internal Group(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
    {
    }
}
