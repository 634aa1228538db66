/*
 * Wraps the native transaction manager and opens database objects for callers, refusing when no
 * transaction is active.
 */
using System;
using System.Globalization;   // CultureInfo
using Solvania.Renvevel.Geometry;  // Point3d
using Solvania.Renvevel.Runtime;   // Exception
using System.Diagnostics.CodeAnalysis;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbTransactionManager")]
    public partial class TransactionManager : RXObject
    {
        internal unsafe GcDbTransactionManager* GetImpObj()
        {
            return (GcDbTransactionManager*)UnmanagedObject.ToPointer();
        }

        protected internal TransactionManager(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        public virtual unsafe DBObject GetObject(ObjectId id, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
        {
            // Without a top transaction the request fails with ErrorStatus.NotApplicable before
            // any native call. Otherwise the typed native pointer and all four arguments go to
            // GetObjectInternal.
            if (null == TopTransaction)
            {
                throw new Runtime.Exception(ErrorStatus.NotApplicable);
            }
            return GetObjectInternal(GetImpObj(), id, mode, openErased, forceOpenOnLockedLayer);
        }

        public virtual DBObject GetObject(ObjectId id, OpenMode mode, bool openErased)
        {
            // The shorter overloads pass false for each omitted flag and go through the virtual
            // four-argument form, so its overrides apply.
            return GetObject(id, mode, openErased, false);
        }

        public virtual DBObject GetObject(ObjectId id, OpenMode mode)
        {
            return GetObject(id, mode, false, false);
        }

        public virtual int NumberOfOpenedObjects
        {
            get
            {
                return 0;
            }
        }
    }
}
