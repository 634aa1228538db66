/*
 * Wraps a native helix as a kind of Spline. GetImpObj casts the wrapper's unmanaged pointer to the
 * native helix type, and the constructor passes the pointer and ownership flag straight to the
 * base.
 */
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using System;
using System.ComponentModel;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbHelix")]
    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Helix>))]
    public class Helix : Spline
    {
        internal unsafe GcDbHelix* GetImpObj()
        {
            return (GcDbHelix*)UnmanagedObject.ToPointer();
        }

        protected internal Helix(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        { }
    }
}
