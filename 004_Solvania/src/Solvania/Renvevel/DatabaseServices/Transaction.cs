/*
 * Wraps a native transaction and routes object access through a TransactionManager held in an
 * internal field. GetObject runs CheckTopTransaction before the manager opens the object, and the
 * shorter overloads fill the missing flags with false. OpenCloseTransaction derives from it, and
 * its overrides all end up in the Transaction implementations.
 */
using System;
using System.Globalization;   // CultureInfo
using Solvania.Renvevel.Geometry;  // Point3d
using Solvania.Renvevel.Runtime;   // Exception
using System.Diagnostics.CodeAnalysis;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcTransaction")]
    public partial class Transaction : RXObject
    {
        // Internal function used to retrieve a more 
        // accurately typed handle to our unmanaged resource.
        internal unsafe GcTransaction* GetImpObj()
        {
            return (GcTransaction*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// The base class is built with autoDelete false, and the caller's flag is applied
        /// afterwards through the AutoDelete property. If that assignment throws, the finally block
        /// disposes the wrapper.
        /// </summary>
        protected internal Transaction(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, false)
        {
            bool gotReference = false;
            try
            {
                AutoDelete = autoDelete;
                gotReference = true;
            }
            finally
            {
                if (!gotReference)
                {
                    Dispose(true);
                }
            }
        }

        public virtual void AddNewlyCreatedDBObject(DBObject obj, bool add)
        {
            // Forwards straight to the manager without the CheckTopTransaction call that GetObject
            // makes.
            this.TransactionManager.AddNewlyCreatedDBObject(obj, add);
        }

        public virtual DBObject GetObject(ObjectId id, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
        {
            // Runs before delegating; the manager's GetObject then throws NotApplicable on its own
            // if it has no top transaction.
            CheckTopTransaction();
            return this.TransactionManager.GetObject(id, mode, openErased, forceOpenOnLockedLayer);
        }

        public virtual DBObject GetObject(ObjectId id, OpenMode mode, bool openErased)
        {
            // This is a virtual call, so an override of the four-argument form also serves this
            // overload and the two-argument one.
            return GetObject(id, mode, openErased, false);
        }

        public virtual DBObject GetObject(ObjectId id, OpenMode mode)
        {
            return GetObject(id, mode, false, false);
        }

        public virtual TransactionManager TransactionManager
        {
            // Returns the internal field as is; while it is null, each forwarding member here
            // throws NullReferenceException.
            get { return m_pTransactionManager; }
        }

        internal TransactionManager m_pTransactionManager;
    }
}

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcTransaction")]
    public class OpenCloseTransaction : Transaction
    {
        // Internal function used to retrieve a more 
        // accurately typed handle to our unmanaged resource.
        internal unsafe GcTransaction* GetImpObj()
        {
            return (GcTransaction*)UnmanagedObject.ToPointer();
        }

        internal OpenCloseTransaction(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        protected override void DeleteUnmanagedObject()
        {
            base.DeleteUnmanagedObject();
        }


        public override DBObject GetObject(ObjectId id, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
        {
            return base.GetObject(id, mode, openErased, forceOpenOnLockedLayer);
        }

        public override DBObject GetObject(ObjectId id, OpenMode mode, bool openErased)
        {
            // Calls this class's own four-argument override, which defers to Transaction.
            return GetObject(id, mode, openErased, false);
        }

        public override DBObject GetObject(ObjectId id, OpenMode mode)
        {
            return GetObject(id, mode, false, false);
        }

        public override void Abort()
        {
            base.Abort();
        }

        public override void AddNewlyCreatedDBObject(DBObject obj, bool add)
        {
            base.AddNewlyCreatedDBObject(obj, add);
        }

        public override void Commit()
        {
            base.Commit();
        }

        public override TransactionManager TransactionManager
        {
            get { return base.TransactionManager; }
        }
    }

}
