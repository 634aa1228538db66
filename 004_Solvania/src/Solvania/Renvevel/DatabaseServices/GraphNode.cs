/*
 * Wraps a native graph node; when the wrapper releases its native object, DeleteUnmanagedObject
 * passes the typed pointer to Module1.delete.
 */
using System.Runtime.CompilerServices;

using Solvania.Renvevel.Runtime;

using Solvania.Renvevel.DatabaseServices;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbGraphNode")]
    public class GraphNode : DisposableWrapper
    {

        #region Private Wrapper code

        unsafe internal GcDbGraphNode* GetImpObj()
        {
            return (GcDbGraphNode*)this.UnmanagedObject.ToPointer();
        }

        protected internal GraphNode(System.IntPtr unmanagedPointer, bool autoDelete)
             : base(unmanagedPointer, autoDelete)
        {
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            Module1.delete(GetImpObj());
        }
        #endregion

    }
}
