/*
 * Managed wrapper for the native constraint named in its Wrapper attribute. Its constructor tracks
 * whether its body threw. If it did, the constructor disposes the wrapper the base constructor
 * built before letting the exception leave, because a caller whose constructor call fails never
 * receives an object it could dispose.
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
    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<SymmetricConstraint>))]
    [Wrapper("AcSymmetricConstraint")]
    public class SymmetricConstraint : GeometricalConstraint
    {
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        internal unsafe GcSymmetricConstraint* GetImpObj() => (GcSymmetricConstraint*)this.UnmanagedObject.ToPointer();

        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]
        protected internal SymmetricConstraint(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
            // Set only inside catch, so the finally block disposes only on failure. On success the
            // object keeps its pointer.
            bool failed = false;
            try
            {
                throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
            catch
            {
                failed = true;
                // A bare throw keeps the original exception and its stack trace.
                throw;
            }
            finally
            {
                if (failed)
                {
                    // Releases what the base constructor set up. Without this, nothing would
                    // dispose the half-built object.
                    base.Dispose(true);
                }
            }
        }
    }
}
