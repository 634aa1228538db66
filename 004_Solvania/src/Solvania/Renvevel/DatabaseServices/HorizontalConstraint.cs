/*
 * Wraps a native horizontal constraint as a specialisation of ParallelConstraint, with GetImpObj
 * casting the unmanaged pointer to the native type. The ParallelConstraint base constructor
 * already throws ErrorStatus.NotImplementedYet, so control never reaches this constructor's body.
 */
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcHorizontalConstraint")]
    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<HorizontalConstraint>))]
    public class HorizontalConstraint : ParallelConstraint
    {
        internal unsafe GcHorizontalConstraint* GetImpObj()
        {
            
            return (GcHorizontalConstraint*)UnmanagedObject.ToPointer();
        }

        protected internal HorizontalConstraint(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
            // This follows the base's pattern: Dispose(true) frees the attached native pointer,
            // then the same exception is rethrown.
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
