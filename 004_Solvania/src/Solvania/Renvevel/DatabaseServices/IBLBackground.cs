/*
 * Wraps a native background of the IBL kind as a Background, with GetImpObj casting the unmanaged
 * pointer to the native type. The constructor and both accessors of IBLImageName throw a runtime
 * Exception with ErrorStatus.NotImplementedYet.
 */
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Internal;
using Solvania.Renvevel.Runtime;
using System;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbIBLBackground")]
    public class IBLBackground : Background
    {
        internal unsafe GcDbIBLBackground * GetImpObj()
        {
            
            return (GcDbIBLBackground *)UnmanagedObject.ToPointer();
        }

        protected internal IBLBackground(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
            // The base constructor has already taken the native pointer. Dispose(true) releases it
            // before the exception escapes, so no half-built wrapper stays attached to it.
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

        /// <summary>
        /// Gets/sets the image name for the IBLBackground object
        /// </summary>
        public string IBLImageName
        {
            // Get and set both throw the same status. Nothing is read from or written to native
            // code here.
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
            set
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }
    }
}
