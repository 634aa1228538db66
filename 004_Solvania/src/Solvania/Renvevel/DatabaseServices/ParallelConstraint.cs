/*
 * Wraps a native parallel constraint as a GeometricalConstraint, with GetImpObj casting the
 * unmanaged pointer to the native type. The constructor always throws
 * ErrorStatus.NotImplementedYet, so neither this type nor HorizontalConstraint, which derives from
 * it, can be constructed.
 */
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcParallelConstraint")]
    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<ParallelConstraint>))]
    public class ParallelConstraint : GeometricalConstraint
    {
        internal unsafe GcParallelConstraint* GetImpObj()
        {
            return (GcParallelConstraint*)UnmanagedObject.ToPointer();
        }

        protected internal ParallelConstraint(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
            // The base has already attached the native pointer. Dispose(true) releases it, and the
            // bare throw keeps the original exception.
            try
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            catch (Exception)
            {
                base.Dispose(true);
                throw;
            }
        }
    }
}
