/*
 * Wraps a native image background as a kind of Background. GetImpObj casts the unmanaged pointer
 * to the native type, and the constructor only passes the pointer and ownership flag to the base.
 */
using Solvania.Renvevel.ComponentModel;
using System;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbImageBackground")]
    public class ImageBackground : Background
    {
        internal unsafe GcDbImageBackground* GetImpObj()
        {
            return (GcDbImageBackground*)UnmanagedObject.ToPointer();
        }

        protected internal ImageBackground(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        { }
    }
}
