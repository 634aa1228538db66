/*
 * Wraps native object-context collections and their iterators so that a collection can be walked
 * with foreach through the non-generic IEnumerable and IEnumerator interfaces. Each public
 * abstract type has an internal sealed concrete form that only passes its constructor arguments
 * on. Each class has a typed accessor that casts the stored pointer to its native type.
 */
using System;
using System.Globalization;   // CultureInfo
using Solvania.Renvevel.Geometry;  // Point3d
using Solvania.Renvevel.Runtime;   // Exception
using System.Collections;
using System.Diagnostics.CodeAnalysis;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbObjectContextCollection")]
    public abstract partial class ObjectContextCollection : RXObject, IEnumerable
    {
        /// <summary>
        /// The one-argument form always passes true as autoDelete.
        /// </summary>
        protected internal ObjectContextCollection(IntPtr unmanagedPointer)
            : base(unmanagedPointer, true) { }

        internal ObjectContextCollection(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        // Internal function used to retrieve a more 
        // accurately typed handle to our unmanaged resource.
        internal unsafe GcDbObjectContextCollection* GetImpObj()
        {
            return (GcDbObjectContextCollection*)UnmanagedObject.ToPointer();
        }


        /// <summary>
        /// Non-generic enumeration goes from IEnumerable.GetEnumerator to this method and then to
        /// the class's own GetEnumerator. Overriding this method therefore changes what foreach on
        /// the interface receives.
        /// </summary>
        public virtual IEnumerator IEnumerable_GetEnumerator()
        {
            return GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return IEnumerable_GetEnumerator();
        }
    }
}

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbObjectContextManager")]
    public class ObjectContextManager : RXObject
    {
        // Internal function used to retrieve a more 
        // accurately typed handle to our unmanaged resource.
        internal unsafe GcDbObjectContextManager* GetImpObj()
        {
            return (GcDbObjectContextManager*)UnmanagedObject.ToPointer();
        }

        protected internal ObjectContextManager(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbObjectContextCollectionIterator")]
    public abstract partial class ObjectContextCollectionEnumerator : RXObject, IEnumerator
    {
        /// <summary>
        /// Set to true at construction, matching the IEnumerator rule that a fresh enumerator sits
        /// before the first element.
        /// </summary>
        bool m_bBeforeFirst;

        internal ObjectContextCollectionEnumerator(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
            // If anything in the try block throws, the flag stays false and the finally block
            // disposes the partly built wrapper.
            bool gotReference = false;
            try
            {
                m_bBeforeFirst = true;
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

        // Internal function used to retrieve a more 
        // accurately typed handle to our unmanaged resource.
        internal unsafe GcDbObjectContextCollectionIterator* GetImpObj()
        {
            return (GcDbObjectContextCollectionIterator*)UnmanagedObject.ToPointer();
        }


        /// <summary>
        /// Explicit interface member that returns the class's typed Current as object.
        /// </summary>
        object IEnumerator.Current => Current;
    }

}

namespace Solvania.Renvevel.DatabaseServices
{
    internal sealed class ImpObjectContextCollection : ObjectContextCollection
    {

        protected internal ImpObjectContextCollection(IntPtr unmanagedObjPtr, bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}

namespace Solvania.Renvevel.DatabaseServices
{
    internal sealed class ImpObjectContextCollectionEnumerator : ObjectContextCollectionEnumerator
    {

        protected internal ImpObjectContextCollectionEnumerator(IntPtr unmanagedObjPtr, bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
