using System;
using System.ComponentModel;

using Valrolio.Quavirel.Geometry;
using Valrolio.Quavirel.Runtime;
using Valrolio.Quavirel.ComponentModel;

namespace Valrolio.Quavirel.DatabaseServices
{
    /// <summary>
    /// A bounding rectangle on layout. Any content beyond the boundary is not shown.
    /// </summary>
    /// <threadsafety>
    /// Any member function (static or instance) of this class can be called
    /// by any thread.
    /// Any thread may call a static (Shared in Visual Basic) member function.
    /// Only one thread at a time may execute a given instance member function call.
    /// </threadsafety>
    [Wrapper("AcDbWipeout")]
    [TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.Wipeout, GcDbMgd]], GcDbMgd")]
    public class Wipeout : RasterImage
    {
        /// <summary>
        /// Reinterprets the held native pointer as the wipeout; the raster image members inherited
        /// from the base operate on the same object.
        /// </summary>
        internal unsafe GcDbWipeout* GetImpObj()
        {
            return (GcDbWipeout*)UnmanagedObject.ToPointer();
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unmanagedObjPtr">Pointer to the unmanaged object to wrap</param>
        /// <param name="autoDelete">
        /// Specifies whether to delete the underlying 
        /// unmanaged object when this object is deleted.
        /// </param>
        protected internal Wipeout(IntPtr unmanagedObjPtr, bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
        }

    }
}
