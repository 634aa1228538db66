/*
 * Internal wrapper that exposes its unmanaged object as a typed native pointer and supplies a
 * runtime class descriptor.
 */
using System;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbAbstractViewportData")]
    class AbstractViewportData : AbstractViewPE
    {
        unsafe internal GcDbAbstractViewportData* GetImpObj()
        {
            return (GcDbAbstractViewportData*)UnmanagedObject.ToPointer();
        }
        
        // Static methods
        public static unsafe RXClass GetClass()
        {
            // Builds a new RXClass wrapper on every call and passes false as the second argument.
            return new RXClass((IntPtr)Module1.aejh(), false);
        } 
    }
}
