/*
 * Wraps a native id-mapping iterator as a non-generic enumerator. GetImpObj casts the wrapper's
 * unmanaged pointer to the native iterator type.
 */
using System;
using System.Collections;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Internal;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbIdMappingIter")]
    internal sealed class IdMappingEnumerator : RXObject, IEnumerator
    {
        internal IdMappingEnumerator(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
        internal unsafe GcDbIdMappingIter* GetImpObj()
        {
            
            return (GcDbIdMappingIter*)UnmanagedObject.ToPointer();
        }

        private bool m_bBeforeFirst = true;
    }
}
