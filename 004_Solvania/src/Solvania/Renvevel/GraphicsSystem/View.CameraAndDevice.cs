using System;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
    // The rest of View: the camera goes to the native view, and the device is the one it was added to.
    public partial class View
    {
        public unsafe void SetView(Point3d position, Point3d target, Vector3d upVector, double fieldWidth, double fieldHeight, Projection projection)
        {
            Module1.GsViewSetView(GetImpObj(), position, target, upVector, fieldWidth, fieldHeight, projection);
        }

        /// <summary>
        /// The device the native view belongs to, or null while it is in none.
        /// </summary>
        public unsafe Device Device
        {
            get
            {
                GcGsDevice* device = Module1.GsViewDevice(GetImpObj());
                return device == null ? null : Device.Create(new IntPtr(device), false);
            }
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            Module1.delete(GetImpObj());
        }
    }
}
