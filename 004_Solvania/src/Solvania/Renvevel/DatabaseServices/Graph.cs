using System;
using System.Globalization;   // CultureInfo
using Solvania.Renvevel.Geometry;    // Vertex3d
using Solvania.Renvevel.Runtime;     // Exception
using System.Diagnostics.CodeAnalysis;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Base wrapper for native graphs; its disposal follows the autoDelete flag given at
    /// construction.
    /// </summary>
    [Wrapper("AcDbGraph")]
    public class Graph : DisposableWrapper
    {
        // Internal function used to retrieve a more 
        // accurately typed handle to our unmanaged resource.
        internal unsafe GcDbGraph* GetImpObj()
        {
            return (GcDbGraph*)UnmanagedObject.ToPointer();
        }
        protected internal Graph(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            Module1.delete(GetImpObj());
        }
    }
}

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Graph of external-reference drawings; GetImpObj gives the more derived native type over the
    /// same pointer.
    /// </summary>
    [Wrapper("AcDbXrefGraph")]
    public class XrefGraph : Graph
    {
        // Internal function used to retrieve a more 
        // accurately typed handle to our unmanaged resource.
        internal unsafe GcDbXrefGraph* GetImpObj()
        {
            return (GcDbXrefGraph*)UnmanagedObject.ToPointer();
        }
        protected internal XrefGraph(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
