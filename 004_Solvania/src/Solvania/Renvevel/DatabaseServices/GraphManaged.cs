/*
 * Wraps a native object-id graph as a sealed Graph subclass. It adds a pointer accessor typed to
 * the native object-id graph and node members for lookup, insertion and removal.
 */
using System;
using System.Globalization;   // CultureInfo
using Solvania.Renvevel.Geometry;  // Point3d
using Solvania.Renvevel.Runtime;   // Exception
using System.Diagnostics.CodeAnalysis;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbObjectIdGraph")]
    public sealed partial class ObjectIdGraph : Graph    // Guaranteed non-iterable
    {
        // Internal function used to retrieve a more 
        // accurately typed handle to our unmanaged resource.
        internal unsafe GcDbObjectIdGraph* GetImpObj()
        {
            // Hides Graph.GetImpObj with a narrower native type over the same stored pointer.
            return (GcDbObjectIdGraph*)UnmanagedObject.ToPointer();
        }
        /// <summary>
        /// Forwards the pointer and autoDelete flag to Graph, whose DeleteUnmanagedObject frees the
        /// native graph.
        /// </summary>
        internal ObjectIdGraph(IntPtr unmanagedObjPtr, Boolean autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}

namespace Solvania.Renvevel.DatabaseServices
{
    public partial class ObjectIdGraph
    {
        public ObjectIdGraphNode FindNode(ObjectId id)
        {
            return null;
        }

        public ObjectIdGraphNode IdNode(int index)
        {
            return null;
        }

        public void AddNode(ObjectIdGraphNode nodeToAdd)
        {
        }

        public void DelNode(ObjectIdGraphNode nodeToDelete)
        {
        }

    }
}
