/*
 * Wraps a native callback object pointer in an abstract class whose subclasses supply
 * NeedsToEvaluate. The constructor stores the pointer and an ownership flag, and GetImpObj hands
 * the pointer to other wrapper code. Dispose() deletes the native object only when the flag is
 * set. It then clears the pointer, so a second Dispose does nothing.
 */
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
    [Solvania.Renvevel.Runtime.Wrapper("AcDbActionsToEvaluateCallback")]
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<ActionsToEvaluateCallback>))]
    #region Partially Implemented (1)
    public abstract partial class ActionsToEvaluateCallback : IDisposable
    {
        private unsafe GcDbActionsToEvaluateCallback* m_pImpObj;
        /// <summary>
        /// True when this wrapper owns the native callback and must delete it on Dispose.
        /// </summary>
        private bool m_bAutoDelete;
        public abstract void NeedsToEvaluate(
          ObjectId objectId,
          Solvania.Renvevel.DatabaseServices.AssocStatus newStatus,
          [MarshalAs(UnmanagedType.U1)] bool ownedActionsAlso);
        internal unsafe GcDbActionsToEvaluateCallback* GetImpObj() => this.m_pImpObj;

        protected internal unsafe ActionsToEvaluateCallback(GcDbActionsToEvaluateCallback* unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        {
            this.m_pImpObj = default(GcDbActionsToEvaluateCallback*);
            this.m_bAutoDelete = false;
            this.m_pImpObj = unmanagedObjPtr;
            this.m_bAutoDelete = autoDelete;
        }


        /// <summary>
        /// Deletes the native callback when this wrapper owns it; the pointer is dropped either way.
        /// </summary>
        private unsafe void ReleaseUnmanagedObject()
        {
            if (m_bAutoDelete && m_pImpObj != null)
                Module1.delete(m_pImpObj);
            m_pImpObj = null;
        }

        /// <summary>
        /// Only the disposing path frees anything; Dispose(false) leaves the native object alone.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseUnmanagedObject();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    #endregion
}
