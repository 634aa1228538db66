/*
 * Managed wrapper for the native constraint named in its Wrapper attribute. Its constructor tracks
 * whether its body threw. If it did, the constructor disposes the wrapper set up by the base
 * constructor before the exception leaves, because a caller whose constructor call fails never
 * gets an object to dispose.
 */
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Customization;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Internal.DatabaseServices;
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Solvania.Renvevel.DatabaseServices
{
    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<TangentConstraint>))]
    [Wrapper("AcTangentConstraint")]
    public class TangentConstraint : GeometricalConstraint
    {
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        internal unsafe GcTangentConstraint* GetImpObj() => (GcTangentConstraint*)this.UnmanagedObject.ToPointer();

        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        protected internal TangentConstraint(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
            // Set only in the catch block, so the finally block disposes only when the body threw.
            bool failed = false;
            try
            {
                throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
            catch
            {
                failed = true;
                // A bare throw rethrows the same exception with its stack trace intact.
                throw;
            }
            finally
            {
                if (failed)
                {
                    // Releases what GeometricalConstraint's constructor set up. The failed object
                    // would otherwise be left for nobody to dispose.
                    base.Dispose(true);
                }
            }
        }
    }
}
