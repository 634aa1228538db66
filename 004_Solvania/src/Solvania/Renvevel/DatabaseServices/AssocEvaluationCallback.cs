/*
 * Defines an abstract, disposable managed callback holding a raw pointer to a native evaluation
 * callback and a flag that says whether this wrapper owns it. Subclasses implement the abstract
 * hooks for beginning and ending action evaluation (with and without a specific object), reporting
 * an error status and answering whether to cancel. The protected constructor stores the pointer
 * and flag, and GetImpObj hands that pointer back to internal callers. Dispose deletes the native
 * object only when owned and then nulls the pointer, so later Dispose calls find nothing to
 * delete.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    using Solvania.Renvevel.Geometry;
    using Solvania.Renvevel.Runtime;
    using Solvania.Renvevel.ComponentModel;
    using System;
    using System.ComponentModel;
    using System.Reflection.Emit;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Diagnostics.CodeAnalysis;

    [Solvania.Renvevel.Runtime.Wrapper("AcDbAssocEvaluationCallback")]
    [System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solvania.Renvevel.DatabaseServices.AssocEvaluationCallback>))]
    public unsafe abstract partial class AssocEvaluationCallback : System.IDisposable
    {
        /// <summary>
        /// Null before construction and again after disposal. DisposeManaged checks it before
        /// deleting.
        /// </summary>
        private unsafe GcDbAssocEvaluationCallback* m_pImpObj = null;
        /// <summary>
        /// When true, disposal passes the pointer to Module1.delete; when false, disposal only
        /// clears the field and leaves the native object alone.
        /// </summary>
        private bool m_bAutoDelete = false;
        
        /// <summary>
        /// Abstract overload that receives the ObjectId, the DBObject and a raw errorInfo pointer.
        /// The two-argument SetActionEvaluationErrorStatus below shares the name but is concrete.
        /// </summary>
        public abstract void SetActionEvaluationErrorStatus(Solvania.Renvevel.DatabaseServices.AssocAction action, Solvania.Renvevel.Runtime.ErrorStatus errorStatus, Solvania.Renvevel.DatabaseServices.ObjectId objectId, Solvania.Renvevel.DatabaseServices.DBObject obj, System.IntPtr errorInfo);
        
        /// <summary>
        /// The U1 attribute marshals the returned bool as a single byte across the native boundary.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public abstract bool CancelActionEvaluation();
        
        public abstract void BeginActionEvaluation(Solvania.Renvevel.DatabaseServices.AssocAction action);
        
        /// <summary>
        /// Both flag arguments are marshalled as single-byte booleans, and substituteObject travels
        /// next to the ObjectId it accompanies.
        /// </summary>
        public abstract void BeginActionEvaluationUsingObject(Solvania.Renvevel.DatabaseServices.AssocAction pAction, Solvania.Renvevel.DatabaseServices.ObjectId objectId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool objectIsGoingToBeUsed, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool objectIsGoingToBeModified, Solvania.Renvevel.DatabaseServices.DBObject substituteObject);
        
        public abstract void EndActionEvaluation(Solvania.Renvevel.DatabaseServices.AssocAction action);
        
        public abstract void EndActionEvaluationUsingObject(Solvania.Renvevel.DatabaseServices.AssocAction action, Solvania.Renvevel.DatabaseServices.ObjectId objectId, Solvania.Renvevel.DatabaseServices.DBObject obj);
        
        /// <summary>
        /// Returns the stored pointer as is, so it yields null once the object has been disposed.
        /// </summary>
        internal unsafe GcDbAssocEvaluationCallback* GetImpObj()
        {
            return m_pImpObj;
        }
        
        /// <summary>
        /// Stores the pointer without validation. A null pointer is accepted and later skipped by
        /// the null test in DisposeManaged.
        /// </summary>
        protected internal unsafe AssocEvaluationCallback(GcDbAssocEvaluationCallback* unmanagedObjPtr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
        {
            m_pImpObj = unmanagedObjPtr;
            m_bAutoDelete = autoDelete;
        }
        
        public virtual AssocDraggingState DraggingState()
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        public virtual AssocEvaluationMode EvaluationMode()
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        public virtual AssocTransformationType GetTransformationType()
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        public void SetActionEvaluationErrorStatus(AssocAction action, Solvania.Renvevel.Runtime.ErrorStatus errorStatus)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        /// <summary>
        /// Deletes the native callback when this wrapper owns it; the pointer is dropped either way.
        /// </summary>
        private void DisposeManaged()
        {
            // Example: with autoDelete false the condition fails, no delete happens, and only the
            // field below is cleared.
            if (m_bAutoDelete && m_pImpObj != null)
                Module1.delete(m_pImpObj);
            // Clearing after the check means a second disposal finds null and skips the delete
            // instead of deleting the same native object twice.
            m_pImpObj = null;
        }

        /// <summary>
        /// The finalization path reuses the explicit-disposal cleanup, so both branches of
        /// Dispose(bool) end in DisposeManaged.
        /// </summary>
        private void FinalizeNative() => DisposeManaged();

        /// <summary>
        /// Both values of disposing lead to the same native cleanup; the flag only selects which
        /// private helper is entered. Overrides should call this base version so the native pointer
        /// is still handled.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.DisposeManaged();
            }
            else
            {
                this.FinalizeNative();
            }
        }
        /// <summary>
        /// Runs the disposing path first, then SuppressFinalize tells the runtime not to finalize
        /// this object, since its native pointer has already been dealt with.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
