using System;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;
using System.Security;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Wraps the native layer state manager; the native reactor that forwards layer state events
    /// is held as a raw pointer (m_pReactor).
    /// </summary>
    [Wrapper("AcDbLayerStateManager")]
    public sealed class LayerStateManager : RXObject    // Guaranteed non-iterable
    {
        internal LayerStateManager(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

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
