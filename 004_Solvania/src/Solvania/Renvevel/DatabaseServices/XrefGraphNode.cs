/*
 * Wraps a native xref graph node. Its GetImpObj hides GraphNode's and returns the same pointer
 * typed as the xref node, while deletion is inherited from GraphNode.
 */
using Solvania.Renvevel.Geometry;

using Solvania.Renvevel.Runtime;

using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Colors;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbXrefGraphNode")]
    public class XrefGraphNode : GraphNode
    {

        #region Private Wrapper code

        unsafe internal GcDbXrefGraphNode* GetImpObj()
        {
            return (GcDbXrefGraphNode*)this.UnmanagedObject.ToPointer();
        }

        protected internal XrefGraphNode(System.IntPtr unmanagedPointer, bool autoDelete)
             : base(unmanagedPointer, autoDelete)
        {
        }
        #endregion

    }
}
