namespace Solvania.Renvevel.GraphicsInterface
{
    using Solvania.Renvevel.DatabaseServices;
    using Solvania.Renvevel.Geometry;
    using Solvania.Renvevel.Runtime;
    using System;
    using CLI = System.Runtime.InteropServices;
    //
    //Summary:
    //	Base class to AcGiWorldDraw and AcGiViewportImpl.
    //	Plotting is done with AcGiWorldDraw.  Drawing
    //	entities is achieved with AcGiViewportDraw.  Picking is achieved
    //	with another derivation.
    //	
    //	All Output is in WCS coordinates.
    [Wrapper("AcGiCommonDraw")]
    public abstract class CommonDraw : RXObject
    {
        /// <summary>
        /// The constructor is internal, so only this assembly can derive directly from CommonDraw.
        /// </summary>
        internal CommonDraw(System.IntPtr unmanagedPointer, [CLI.MarshalAs(CLI.UnmanagedType.U1)] Boolean autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe GcGiCommonDraw* GetImpObj()
        {
            // Reinterprets the native pointer as the common draw implementation.
            return (GcGiCommonDraw*)base.UnmanagedObject.ToPointer();
        }

        //
        // Summary:
        //     Find deviation
        //
        // Parameters:
        //   deviationType:
        //     Kind of deviation
        //
        //   pointOnCurve:
        //     Point (WCS)
        //
        // Returns:
        //     Deviation
        public abstract Double Deviation(DeviationType deviationType, Point3d pointOnCurve);
        //
        // Summary:
        //     Access to current Context for this Jig or Dynamic render.
        public abstract Context Context
        {
            get;
        }
        //
        // Summary:
        //     Returns true if this Drawable is being jigged via the Teigha.GraphicsInterface.WorldLinearJig.dragSampler.
        public abstract Boolean IsDragging
        {
            [return: CLI.MarshalAs(CLI.UnmanagedType.U1)] get;
        }
        //
        // Summary:
        //     Gets the number of isolines for rendering Curves and surfaces.
        //
        // Remarks:
        //     Saved with classes that support it.
        public abstract Int32 NumberOfIsolines
        {
            get;
        }
        //
        // Summary:
        //     Allow a Renvevel.GraphicsInterface.Drawable to access the class that is actually doing the draw of a Drawable.
        public abstract Geometry RawGeometry { get; }
        public abstract Boolean RegenAbort
        {
            [return: CLI.MarshalAs(CLI.UnmanagedType.U1)] get;
        }
        //
        // Summary:
        //     Returns the 'Type' of regen that is being performed.
        public abstract RegenType RegenType
        {
            get;
        }
        public abstract SubEntityTraits SubEntityTraits
        {
            get;
        }

    }

    [Wrapper("AcGiViewportDraw")]
    public abstract class ViewportDraw : CommonDraw
    {

        //
        // Summary:
        //     Checks if an Id is Valid
        //
        // Parameters:
        //   id:
        //     Id
        //
        // Returns:
        //     True if Id is valid, otherwise False
        //
        // Remarks:
        //     Ids come from AcPwSegment.Ids and AcPwSubentPath.Ids
        [return: CLI.MarshalAs(CLI.UnmanagedType.U1)]
        public abstract Boolean IsValidId(System.IntPtr id);
        internal unsafe GcGiViewportDraw* GetImpObj()
        {
            // Same pointer, viewed as the viewport draw type.
            return (GcGiViewportDraw*)base.UnmanagedObject.ToPointer();
        }
        /// <summary>
        /// This Int32 overload always throws; only the IntPtr overload is meant to be implemented.
        /// </summary>
        [Obsolete("Use the overload taking System::IntPtr")]
        [return: CLI.MarshalAs(CLI.UnmanagedType.U1)]
        internal virtual Boolean IsValidId(Int32 id)
        {
            throw new System.NotSupportedException();
        }

        //
        // Summary:
        //     Returns the given AcDbViewportTableRecord if drawing a ObjectId
        //
        // Remarks:
        //     Returns null if this is drawing VisualStyle, Background, or other non specific
        //     ObjectId.
        public abstract Viewport Viewport
        {
            get;
        }
        //
        // Summary:
        //     Accesses the Geometry object for this ViewportDraw.
        public abstract ViewportGeometry Geometry
        {
            get;
        }
        //
        // Summary:
        //     Sequence number, this number is updated every time the User Viewport changes
        //     (e.g. camera location moves)...
        public abstract Int32 SequenceNumber
        {
            get;
        }
        //
        // Summary:
        //     Returns the ObjectId of the given AcDbViewportTableRecord if drawing a ObjectId.
        //     Could be INVALID_OBJID if this is drawing VisualStyle, Background, or other non
        //     specific ObjectId.
        public abstract ObjectId ViewportObjectId
        {
            get;
        }

        protected ViewportDraw(System.IntPtr unmanagedPointer, [CLI.MarshalAs(CLI.UnmanagedType.U1)] Boolean autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
	}

    [Wrapper("AcGiWorldDraw")]
    public abstract class WorldDraw : CommonDraw
    {
        internal unsafe GcGiWorldDraw* GetImpObj()
        {
            // Same pointer, viewed as the world draw type.
            return (GcGiWorldDraw*)base.UnmanagedObject.ToPointer();
        }

        //
        // Summary:
        //     Fast access to all the Context settings and Camera Geometry features.
        public abstract WorldGeometry Geometry
        {
            get;
        }

        protected WorldDraw(System.IntPtr unmanagedPointer, [CLI.MarshalAs(CLI.UnmanagedType.U1)] Boolean autoDelete)
        : base(unmanagedPointer, autoDelete)
        {
        }
    }

    // Implementation of abstract methods and classes to allow us to
    // instantiate objects of this type.  These should not show up in the interface
    // documentation.
    sealed internal partial class ImpViewportDraw : ViewportDraw
    {
        /// <summary>
        /// Only forwards the native pointer and the ownership flag to the base class.
        /// </summary>
        public ImpViewportDraw(System.IntPtr unmanagedPointer, [CLI.MarshalAs(CLI.UnmanagedType.U1)] Boolean autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }

    // Implementation of abstract methods and classes to allow us to
    // instantiate objects of this type.  These should not show up in the interface
    // documentation.
    internal partial class ImpWorldDraw : WorldDraw
    {
        /// <summary>
        /// Only forwards the native pointer and the ownership flag to the base class.
        /// </summary>
        public ImpWorldDraw(System.IntPtr unmanagedPointer, [CLI.MarshalAs(CLI.UnmanagedType.U1)] Boolean autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
