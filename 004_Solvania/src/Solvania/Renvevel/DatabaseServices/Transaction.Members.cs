/*
 * Wraps the engine's transaction manager, its transactions, a database constructor and the host
 * services. StartTransaction and TopTransaction both go through WrapTransaction, which links each
 * Transaction back to its manager. Commit and Abort ask that manager whether the transaction is
 * the top one before ending it, and disposal ends a still active transaction as an abort. The host
 * services provide the working database and file lookup.
 */
using System;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Starting, ending and querying transactions; objects are opened in the top one.
    /// </summary>
    public partial class TransactionManager
    {
        public virtual unsafe Transaction StartTransaction()
        {
            // Only a transaction made here owns its native object; the wrappers that
            // TopTransaction returns do not.
            return WrapTransaction(Module1.DbTransactionManagerStart(GetImpObj()), true);
        }

        public virtual unsafe Transaction TopTransaction
        {
            // Each read makes a new non-owning wrapper, so transactions must be compared by
            // UnmanagedObject, as CheckTopTransaction does, and not by reference.
            get { return WrapTransaction(Module1.DbTransactionManagerTop(GetImpObj()), false); }
        }

        public virtual unsafe int NumberOfActiveTransactions
        {
            get { return Module1.DbTransactionManagerCount(GetImpObj()); }
        }

        public virtual unsafe void AddNewlyCreatedDBObject(DBObject obj, bool add)
        {
            // The engine's status for the object and the add flag is passed to Interop.Check.
            Interop.Check(Module1.DbTransactionManagerAddNewlyCreated(GetImpObj(), obj.GetImpObj(), add));
        }

        private Transaction WrapTransaction(IntPtr transaction, bool autoDelete)
        {
            // A zero pointer gives null instead of a wrapper over nothing, and CheckTopTransaction
            // relies on that null.
            if (transaction == IntPtr.Zero)
                return null;
            Transaction result = new Transaction(transaction, autoDelete);
            // The wrapper keeps a back reference to the manager that created it.
            result.m_pTransactionManager = this;
            return result;
        }

        private static unsafe DBObject GetObjectInternal(GcDbTransactionManager* manager, ObjectId id, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
        {
            GcDbObjectId nativeId;
            // The managed id is converted into a native id on the stack, and that id's address
            // goes to the engine.
            id.op_Implicit(&nativeId);
            GcDbObject* obj;
            Interop.Check(Module1.DbTransactionManagerGetObject(manager, &nativeId, &obj, mode, openErased, forceOpenOnLockedLayer));
            // The engine's status reaches Interop.Check before any wrapper is made, and the opened
            // object is wrapped without ownership.
            return (DBObject)RXObject.Create(new IntPtr(obj), false);
        }
    }

    public partial class Transaction
    {
        public virtual unsafe void Commit()
        {
            // The check runs before the engine is called, so any transaction that is not the top
            // one is refused with NotTopTransaction.
            CheckTopTransaction();
            // Commit passes true and Abort passes false to the same end call.
            Interop.Check(Module1.DbTransactionEnd(GetImpObj(), true));
        }

        public virtual unsafe void Abort()
        {
            CheckTopTransaction();
            Interop.Check(Module1.DbTransactionEnd(GetImpObj(), false));
        }

        /// <summary>
        /// A transaction that is neither committed nor aborted is aborted when it is disposed.
        /// </summary>
        protected override unsafe void DeleteUnmanagedObject()
        {
            // A transaction still active at disposal, for example one left open by an exception,
            // is ended as an abort, so its changes are not committed.
            if (Module1.DbTransactionIsActive(GetImpObj()))
                Interop.Check(Module1.DbTransactionEnd(GetImpObj(), false));
            // The base deletion runs only after the transaction has been ended.
            base.DeleteUnmanagedObject();
        }

        private unsafe void CheckTopTransaction()
        {
            Transaction top = TransactionManager.TopTransaction;
            // The native pointers are compared because TopTransaction returns a new wrapper on
            // every read, never this instance.
            if (top == null || top.UnmanagedObject != UnmanagedObject)
                throw new Runtime.Exception(ErrorStatus.NotTopTransaction);
        }
    }

    public sealed partial class Database
    {
        private Database(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }

    public abstract partial class HostApplicationServices
    {
        /// <summary>
        /// The host's services, as the host has set them up.
        /// </summary>
        public static unsafe HostApplicationServices Current
        {
            // Each read wraps the engine's host services object without taking ownership.
            get { return (HostApplicationServices)RXObject.Create(new IntPtr(Module1.gcdbHostApplicationServices()), false); }
        }

        /// <summary>
        /// The database that the host works on.
        /// </summary>
        public static unsafe Database WorkingDatabase
        {
            // The working database is wrapped with autoDelete false, so the wrapper does not own
            // the host's database.
            get { return Database.Create(new IntPtr(Module1.DbHostWorkingDatabase(Current.GetImpObj())), false); }
            // Setting null passes a null native pointer to the engine.
            set { Module1.DbHostSetWorkingDatabase(Current.GetImpObj(), value == null ? null : value.GetImpObj()); }
        }

        public virtual unsafe string RegistryProductRootKey
        {
            get { return Module1.DbHostRegistryProductRootKey(GetImpObj()); }
        }
    }

    // The concrete wrapper that the host's services come back as.
    [Wrapper("AcDbHostApplicationServices")]
    internal partial class ImpHostApplicationServices
    {
        public override unsafe string FindFile(string fileName, Database database, FindFileHint hint)
        {
            // A null database becomes a null native pointer instead of a call on null.
            return Module1.DbHostFindFile(GetImpObj(), fileName, database == null ? null : database.GetImpObj(), hint);
        }
    }
}
