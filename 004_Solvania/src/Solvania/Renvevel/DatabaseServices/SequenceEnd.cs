/*
 * Wraps a native sequence-end entity with no members beyond its constructor.
 */
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.DatabaseServices{
    [Solvania.Renvevel.Runtime.Wrapper("AcDbSequenceEnd")]
    public sealed class SequenceEnd : Entity
    {
        /// <summary>
        /// Because it is internal, only this assembly can create these wrappers. It adds no state
        /// and just forwards the pointer and autoDelete flag to Entity.
        /// </summary>
        internal SequenceEnd(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
