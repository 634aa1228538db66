using System;
using System.ComponentModel;
using Valrolio.Quavirel.Geometry;
using Valrolio.Quavirel.Colors;

using Valrolio.Quavirel.Runtime;
using Valrolio.Quavirel.ComponentModel;

namespace Valrolio.Quavirel.DatabaseServices
{
    /// <summary>
    /// Represents an infinite construction line (xline).
    /// </summary>
    /// <threadsafety>
    /// Any member function (static or instance) of this class can be called
    /// by any thread.
    /// Any thread may call a static (Shared in Visual Basic) member function.
    /// Only one thread at a time may execute a given instance member function call.
    /// </threadsafety>

    [Wrapper("AcDbXline")]
    [TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.DatabaseServices.Xline, GcDbMgd]], GcDbMgd")]
    public partial class Xline : Curve 
    {
        /// <summary>
        /// Casts the held native pointer to the xline type for native calls made in this assembly.
        /// </summary>
        internal unsafe GcDbXline* GetImpObj()
        {
            return (GcDbXline*)UnmanagedObject.ToPointer();
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unmanagedObjPtr">Pointer to the unmanaged object to wrap</param>
        /// <param name="autoDelete">
        /// Specifies whether to delete the underlying 
        /// unmanaged object when this object is deleted.
        /// </param>
        protected internal Xline(IntPtr unmanagedObjPtr, bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
        }

        #region User defined methods (from interface description file)

        /// <summary>
        /// Required.
        /// Returns the second construction point.
        /// </summary>
        public Point3d SecondPoint
        {
            [Category("Geometry")]
            get
            {
                // The second point is one unit direction vector past the base point. With base
                // (1,0,0) and direction (0,1,0) it is (1,1,0).
                Vector3d tmpVector = UnitDir;
                return BasePoint + tmpVector;
            }
            set
            {
                // The setter assigns the raw difference to UnitDir. Reading back then gives
                // BasePoint plus UnitDir as that assignment stores it, which can differ from the
                // point that was set.
                Vector3d tmpVector;
                tmpVector = value - BasePoint;
                UnitDir = tmpVector;
            }
        }

        #endregion
    }
}
