using System;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;
using System.Security;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Pointer to the native reactor used to forward layer state events; the class holds it as a
    /// raw pointer.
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
