using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System.ComponentModel;

namespace Solvania.Renvevel.EditorInput
{
    /// <summary>
    /// The provider is named by a type string and resolved by name at run time. Renaming Camera,
    /// its namespace or the DaltaNia assembly requires changing this string too, or the provider
    /// will not be found.
    /// </summary>
    [TypeDescriptionProvider("Solvania.Renvevel.ComponentModel.TypeDescriptionProvider`1[[Solvania.Renvevel.EditorInput.Camera, DaltaNia]], DaltaNia")]
    [Wrapper("AcDbCamera")]
    public class Camera : Entity
    {
        internal unsafe GcDbCamera* GetImpObj()
        {
            return (GcDbCamera*)base.UnmanagedObject.ToPointer();
        }

        protected internal Camera(System.IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// The UnitType attributes tell property displays how to format and convert each value.
        /// Unitless means the value is shown without unit conversion.
        /// </summary>
        [UnitType(UnitType.Unitless)]
        public bool FrontClipEnabled
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        [UnitType(UnitType.Unitless)]
        public bool BackClipEnabled
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        [UnitType(UnitType.Distance)]
        public double BackClipDistance
        {
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        [UnitType(UnitType.Distance)]
        public double FrontClipDistance
        {
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        [UnitType(UnitType.Unitless)]
        public bool IsCameraPlottable
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        /// <summary>
        /// Get the Angle between horizontal axis and the projected <code>Direction</code> onto the plane,
        /// which is perpendicular to the view direction
        /// </summary>
        [UnitType(UnitType.AngleNotTransformed)]
        public double ViewTwist
        {
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        /// <summary>
        /// Get the field angle.
        /// </summary>
        [UnitType(UnitType.AngleNotTransformed)]
        public double FieldOfView
        {
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        /// <summary>
        /// Get the lens length of this camera.
        /// </summary>
        [UnitType(UnitType.Unitless)]
        public double LensLength
        {
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }

        /// <summary>
        /// Get the wcs coordinates of the target of this camera.
        /// </summary>
        [UnitType(UnitType.Unitless)]
        public Point3d Target
        {
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }
        /// <summary>
        /// Get the wcs coordinates of the position of this camera.
        /// </summary>
        [UnitType(UnitType.Unitless)]
        public Point3d Position
        {
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }
        /// <summary>
        /// Get the object id of the associated view.
        /// </summary>
        public ObjectId ViewId
        {
            get
            {
                throw new Exception(ErrorStatus.NotImplementedYet);
            }
        }
    }
}
