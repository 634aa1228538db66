/*
 * Wrapper for a native graphics view. Constructors store the pointer and ownership flag in
 * DisposableWrapper and record a view-kind flag. Several members give fixed results: IsInteractive
 * and ExtentsInView return false, PointInView returns true, two RenderToImage overloads return
 * null, and the lighting methods do nothing. GetSnapshot delegates to Device, and most other
 * members throw Runtime.Exception with ErrorStatus.NotImplementedYet.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using Solvania.Renvevel.BoundaryRepresentation;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Internal;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.GraphicsSystem
{
    [Wrapper("AcGsView")]
    public partial class View : DisposableWrapper
    {
        /// <summary>
        /// Set by each constructor: from autoCADView, or to false by the internal overload.
        /// </summary>
        private bool m_bAutoCADView;

        protected internal View(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete, [MarshalAs(UnmanagedType.U1)] bool autoCADView)
            : base(unmanagedPointer, autoDelete)
        {
            m_bAutoCADView = autoCADView;
        }

        internal View(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
            m_bAutoCADView = false;
        }

        unsafe internal GcGsViewEx* GetImpObj()
        {
            return (GcGsViewEx*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Overload without a projection: forwards every argument unchanged and picks
        /// Projection.Parallel.
        /// </summary>
        public void SetView(Point3d position, Point3d target, Vector3d upVector, double fieldWidth, double fieldHeight)
        {
            SetView(position, target, upVector, fieldWidth, fieldHeight, Projection.Parallel);
        }

        /// <summary>
        /// Returns false for every instance, however it was created.
        /// </summary>
        public bool IsInteractive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        public Extents2d ViewportExtents
        {
            get
            {
                throw new Exception(Runtime.ErrorStatus.NotImplementedYet);
            }
            set
            {
                throw new Exception(Runtime.ErrorStatus.NotImplementedYet);
            }
        }

        public ObjectId ViewportObjectId
        {
            get { throw new Exception(Runtime.ErrorStatus.NotImplementedYet); }
        }

        public int AcadWindowId
        {
            get { throw new Exception(Runtime.ErrorStatus.NotImplementedYet); }
        }

        public IntPtr ViewportId
        {
            get { throw new Exception(Runtime.ErrorStatus.NotImplementedYet); }
        }

        /// <summary>
        /// Obsolete overload taking a long id. It throws NotImplementedYet, as does ThawLayer
        /// below.
        /// </summary>
        [Obsolete("Use void FreezeLayer(System::IntPtr layerId)")]
        public void FreezeLayer(long layerId)
        {
            throw new Exception(Runtime.ErrorStatus.NotImplementedYet);
        }

        [Obsolete("Use void ThawLayer(System::IntPtr layerId)")]
        public void ThawLayer(long layerId)
        {
            throw new Exception(Runtime.ErrorStatus.NotImplementedYet);
        }

        /// <summary>
        /// The overload taking a graphics kernel pointer throws NotImplementedYet; only the
        /// three-argument Create returns a wrapper.
        /// </summary>
        public static View Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete, [MarshalAs(UnmanagedType.U1)] bool autoCADView, IntPtr graphicsKernelPointer)
        {
            throw new Exception(Runtime.ErrorStatus.NotImplementedYet);
        }

        public static View Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete, [MarshalAs(UnmanagedType.U1)] bool autoCADView)
        {
            // Builds a new wrapper on each call, so calling twice with one pointer yields two
            // separate wrappers for the same native view.
            View view = new View(unmanagedPointer, autoDelete, autoCADView);
            return view;
        }

        /// <summary>
        /// Both EnableDefaultLighting overloads have empty bodies, so the flag and lighting type
        /// are ignored.
        /// </summary>
        public void EnableDefaultLighting([MarshalAs(UnmanagedType.U1)] bool bEnable, DefaultLightingType type)
        {
        }

        public void EnableDefaultLighting([MarshalAs(UnmanagedType.U1)] bool bEnable)
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool ExtentsInView(Point3d minPoint, Point3d maxPoint)
        {
            return false;
        }

        public Bitmap GetSnapshot(Rectangle rectangle)
        {
            // Hands the rectangle straight to Device.GetSnapshot and returns its bitmap.
            return Device.GetSnapshot(rectangle);
        }

        public Bitmap RenderToImage(Solvania.Renvevel.GraphicsInterface.Drawable settings, Rectangle rectScreen, [MarshalAs(UnmanagedType.U1)] bool flipImage)
        {
            throw new Exception(Runtime.ErrorStatus.NotImplementedYet);
        }

        public Bitmap RenderToImage()
        {
            // Returns null rather than a bitmap, as does the two-argument overload below, so
            // callers must check for null.
            return null;
        }

        public Bitmap RenderToImage(Solvania.Renvevel.GraphicsInterface.Drawable settings, Rectangle rectScreen)
        {
            return null;
        }
        public void SetViewportClipRegion(int contours, int[] counts, Point[] points)
        {
            throw new Exception(Runtime.ErrorStatus.NotImplementedYet);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool PointInView(Point3d point)
        {
            // Returns true for any point without testing it against the view.
            return true;
        }

        /// <summary>
        /// GetModel and GetModelList both throw NotImplementedYet, so no Model comes back through
        /// this wrapper.
        /// </summary>
        public Model GetModel(Solvania.Renvevel.GraphicsInterface.Drawable drw)
        {
            throw new Exception(Runtime.ErrorStatus.NotImplementedYet);
        }

        public Model[] GetModelList()
        {
            throw new Exception(Runtime.ErrorStatus.NotImplementedYet);
        }
    }
}
