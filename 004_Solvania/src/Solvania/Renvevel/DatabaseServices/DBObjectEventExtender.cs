/*
 * Holds one delegate per object event and raises each event on demand. Every raise_ method calls
 * its delegate with the sender and arguments it is given, and does nothing while no handler is
 * stored. The native reactor pointer starts as null in the constructor. Disposal follows the
 * standard pattern: Dispose() runs the disposing branch and then suppresses finalization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
    public partial class DBObjectEventExtender : IDisposable
    {
        /// <summary>
        /// There are twelve handler fields, each invoked by the raise_ method with the same event
        /// name. The copied and sub-object events carry ObjectEventArgs, the erased and closed
        /// events carry their own argument types, and the rest carry plain EventArgs.
        /// </summary>
        private EventHandler m_pCancelledEvent;

        private ObjectEventHandler m_pCopiedEvent;

        private ObjectErasedEventHandler m_pErasedEvent;

        private EventHandler m_pGoodbyeEvent;

        private EventHandler m_pModifiedEvent;

        private EventHandler m_pModifiedXDataEvent;

        private EventHandler m_pModifyUndoneEvent;

        private ObjectClosedEventHandler m_pObjectClosedEvent;

        private EventHandler m_pOpenedForModifyEvent;

        private EventHandler m_pReappendedEvent;

        private ObjectEventHandler m_pSubObjectModifiedEvent;

        private EventHandler m_pUnappendedEvent;

        /// <summary>
        /// Native reactor pointer, null after construction.
        /// </summary>
        private unsafe OdMgObjectReactor* m_pReactor;

        public unsafe DBObjectEventExtender()
        {
            m_pReactor = null;
        }

        /// <summary>
        /// The null check is needed because invoking a null delegate throws NullReferenceException.
        /// Every raise_ method below has this same shape.
        /// </summary>
        [SpecialName]
        public void raise_Cancelled(object sender, EventArgs e)
        {
            if (m_pCancelledEvent != null)
            {
                m_pCancelledEvent(sender, e);
            }
        }

        [SpecialName]
        public void raise_Copied(object sender, ObjectEventArgs e)
        {
            if (m_pCopiedEvent != null)
            {
                m_pCopiedEvent(sender, e);
            }
        }

        [SpecialName]
        public void raise_Erased(object sender, ObjectErasedEventArgs e)
        {
            if (m_pErasedEvent != null)
            {
                m_pErasedEvent(sender, e);
            }
        }

        [SpecialName]
        public void raise_Goodbye(object sender, EventArgs e)
        {
            if (m_pGoodbyeEvent != null)
            {
                m_pGoodbyeEvent(sender, e);
            }
        }

        [SpecialName]
        public void raise_Modified(object sender, EventArgs e)
        {
            if (m_pModifiedEvent != null)
            {
                m_pModifiedEvent(sender, e);
            }
        }

        [SpecialName]
        public void raise_ModifiedXData(object sender, EventArgs e)
        {
            if (m_pModifiedXDataEvent != null)
            {
                m_pModifiedXDataEvent(sender, e);
            }
        }

        [SpecialName]
        public void raise_ModifyUndone(object sender, EventArgs e)
        {
            if (m_pModifyUndoneEvent != null)
            {
                m_pModifyUndoneEvent(sender, e);
            }
        }

        [SpecialName]
        public void raise_ObjectClosed(object sender, ObjectClosedEventArgs e)
        {
            if (m_pObjectClosedEvent != null)
            {
                m_pObjectClosedEvent(sender, e);
            }
        }

        [SpecialName]
        public void raise_OpenedForModify(object sender, EventArgs e)
        {
            if (m_pOpenedForModifyEvent != null)
            {
                m_pOpenedForModifyEvent(sender, e);
            }
        }

        [SpecialName]
        public void raise_Reappended(object sender, EventArgs e)
        {
            if (m_pReappendedEvent != null)
            {
                m_pReappendedEvent(sender, e);
            }
        }

        [SpecialName]
        public void raise_SubObjectModified(object sender, ObjectEventArgs e)
        {
            if (m_pSubObjectModifiedEvent != null)
            {
                m_pSubObjectModifiedEvent(sender, e);
            }
        }

        [SpecialName]
        public void raise_Unappended(object sender, EventArgs e)
        {
            if (m_pUnappendedEvent != null)
            {
                m_pUnappendedEvent(sender, e);
            }
        }

        /// <summary>
        /// With disposing true this runs anav and returns; with false it runs anaw instead, so
        /// exactly one of the two runs per call.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                anav();
                return;
            }
            anaw();
        }

        /// <summary>
        /// Runs the disposing branch, then GC.SuppressFinalize takes this object off finalization
        /// so no finalizer call follows later.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }

}
