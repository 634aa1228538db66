using System;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;
using System.Security;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Event data carrying the id and name of a layer state.
    /// </summary>
    public sealed class LayerStateEventArgs : System.EventArgs
    {
        public ObjectId Id => m_id;

        public string Name => m_name;

        internal LayerStateEventArgs(ObjectId id, string name)
        {
            m_id = id;
            m_name = name;
        }

        private ObjectId m_id;
        private string m_name;
    }

    /// <summary>
    /// Carries the old and new names; neither is checked for null.
    /// </summary>
    public sealed class LayerStateRenameEventArgs : System.EventArgs
    {
        public string Name => m_name;

        public string NewName => m_newname;

        internal LayerStateRenameEventArgs(string name, string newname)
        {
            m_name = name;
            m_newname = newname;
        }

        private string m_name;
        private string m_newname;
    }

    public sealed class LayerStateDeletedEventArgs : System.EventArgs
    {
        public string Name => m_name;
        internal LayerStateDeletedEventArgs(string name)
        {
            m_name = name;
        }
        private string m_name;
    }

    /// <summary>
    /// Pointer to the native reactor used to forward layer state events; the class holds it as a
    /// raw pointer.
    /// </summary>
    [Wrapper("AcDbLayerStateManager")]
    public sealed class LayerStateManager : RXObject    // Guaranteed non-iterable
    {
        // Internal function used to retrieve a more 
        // accurately typed handle to our unmanaged resource.
        internal unsafe GcDbLayerStateManager* GetImpObj()
        {
            return (GcDbLayerStateManager*)UnmanagedObject.ToPointer();
        }

        private unsafe LayerStateManagerReactorImpl* GetReactorImpl()
        {
            return m_pReactor;
        }

        unsafe LayerStateManagerReactorImpl* m_pReactor;
    }
}
