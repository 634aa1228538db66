/*
 * Managed wrapper around a native graphics view. Two constructors wrap the native pointer through
 * DisposableWrapper and record the autoCADView flag in m_bAutoCADView, and the three-argument
 * Create is the public way to obtain a view. The five-argument SetView fills in a parallel
 * projection, and GetSnapshot hands its rectangle to Device.GetSnapshot. GetImpObj reinterprets
 * the stored handle as the extended native view type.
 */
using System;
using System.Runtime.InteropServices;
using Valrolio.Quavirel.Geometry;
using Valrolio.Quavirel.Runtime;
using Valrolio.Quavirel.DatabaseServices;
using System.Drawing;

namespace Valrolio.Quavirel.GraphicsSystem
{
	/// <summary>
	///   The View class is the low-level API to a view and handles
	///   viewport specific information in the 3D graphics system.
	/// </summary>
	[Wrapper("AcGsView")]
	public partial class View : DisposableWrapper
	{
        /// <summary>
        /// Holds the autoCADView flag: false when set by the two-argument constructor, the passed
        /// value when set by the three-argument one.
        /// </summary>
        private bool m_bAutoCADView;
        
        /// <summary>
        /// Casts to GcGsViewEx without any check, so the pointer is only as valid as the handle
        /// given at construction.
        /// </summary>
        internal unsafe GcGsViewEx* GetImpObj()
		{
			IntPtr ptr = this.UnmanagedObject;
			return (GcGsViewEx*)ptr.ToPointer();
		}

        /// <summary>
        /// Builds a view with the autoCADView flag set to false; because of the Obsolete attribute,
        /// the compiler warns callers that use it.
        /// </summary>
        [Obsolete("This API will be removed in a future release.")]
		unsafe protected internal View(System.IntPtr unmanagedPointer, 
								[MarshalAs(UnmanagedType.U1)] bool autoDelete) 
								: base(unmanagedPointer, autoDelete)
		{
			bool success = false;
			// If anything in the try block throws, success stays false and the finally calls
			// Dispose(true) before the exception leaves the constructor.
			try
			{
				m_bAutoCADView = false;
				success = true;
			}
			finally
			{
				if (success == false)
					Dispose(true);
			}
		}

        unsafe protected internal View(System.IntPtr unmanagedPointer,
                                [MarshalAs(UnmanagedType.U1)] bool autoDelete, [MarshalAs(UnmanagedType.U1)] bool autoCADView)
            : base(unmanagedPointer, autoDelete)
        {
            bool success = false;
            // Same guard as the two-argument constructor: Dispose(true) runs only when the try
            // block fails before success is set.
            try
            {
                m_bAutoCADView = autoCADView;
                success = true;
            }
            finally
            {
                if (success == false)
                    Dispose(true);
            }
        }

		#region Extended API Methods

		/// <summary> Sets all parameters required to define a view. Overloaded method.</summary>
		/// <param name="position">3D coordinate position of the camera</param>
		/// <param name="target">3D position of the centre of the view.</param>
		/// <param name="upVector">Vector describing the direction of "up" from the camera</param>
		/// <param name="fieldWidth">Width of the display window</param>
		/// <param name="fieldHeight">Height of the display window</param>
		public void SetView(Point3d position, Point3d target, Vector3d upVector, 
											double fieldWidth, double fieldHeight)
		{
			// Always passes Projection.Parallel, so callers who want another projection must use
			// the overload that takes one.
			SetView(position, target, upVector, fieldWidth, fieldHeight, Projection.Parallel);
		}

		/// <summary> Returns the interactive flag of the current view.</summary>
		/// <returns>True if the view is interactive</returns>
		public bool IsInteractive
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return false;}
		}

		public Extents2d ViewportExtents
		{
			get { throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet); }
			set { throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet); }
		}

		public ObjectId ViewportObjectId
		{
			get { throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet); }
		}

		public int AcadWindowId
		{
			get { throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet); }
		}

		public IntPtr ViewportId
		{
			get { throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet); }
		}

        [Obsolete("Use void FreezeLayer(System::IntPtr layerId)", false)]
		public void FreezeLayer(long layerId)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

        [Obsolete("This API will be removed in a future release.")]
		unsafe public void ThawLayer(int layerID)
		{
		}

        [Obsolete("Use void ThawLayer(System::IntPtr layerId)", false)]
		public void ThawLayer(long layerId)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		public static View Create(System.IntPtr unmanagedPointer, 
								  [MarshalAs(UnmanagedType.U1)] bool autoDelete, 
								  [MarshalAs(UnmanagedType.U1)] bool autoCADView,
								  IntPtr graphicsKernelPointer)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		unsafe public static View Create(System.IntPtr unmanagedPointer, 
								 [MarshalAs(UnmanagedType.U1)] bool autoDelete,
								 [MarshalAs(UnmanagedType.U1)] bool autoCADView)
		{
			// Builds a fresh wrapper on each call, so wrapping the same pointer twice gives two
			// distinct View objects.
			return new View(unmanagedPointer, autoDelete, autoCADView);
		}

		unsafe public void EnableDefaultLighting([MarshalAs(UnmanagedType.U1)] bool bEnable,
                                                    DefaultLightingType type)
		{
		}
        unsafe public void EnableDefaultLighting([MarshalAs(UnmanagedType.U1)] bool bEnable)
        {
        }

		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool ExtentsInView(Point3d minPoint, Point3d maxPoint)
		{
			return false;
		}

        public unsafe Bitmap GetSnapshot(Rectangle rectangle)
		{
			// Returns whatever bitmap Device.GetSnapshot produces for the rectangle, with no
			// cropping or conversion here.
			return Device.GetSnapshot(rectangle);
		}

		unsafe public Bitmap RenderToImage(GraphicsInterface.Drawable settings,
										 Rectangle rectScreen,
										 [MarshalAs(UnmanagedType.U1)] bool flipImage)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		unsafe public Bitmap RenderToImage()
		{
			return null;
		}
		unsafe public Bitmap RenderToImage(GraphicsInterface.Drawable settings, Rectangle rectScreen)
		{
			return null;
		}

		unsafe public void SetViewportClipRegion(int contours, int[] counts, Point[] points)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool PointInView(Point3d point)
		{
			return true;
		}

		unsafe public Model GetModel(GraphicsInterface.Drawable drw)
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}

		unsafe public Model[] GetModelList()
		{
			throw new Valrolio.Quavirel.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		#endregion  // Extended API Methods
	}
}
