namespace Solvania.Renvevel.GraphicsInterface
{
    using Solvania.Renvevel.Runtime;
    using CLI = System.Runtime.InteropServices;
    using System;

    //
    // Summary:
    //     Abstract class for rectangle,static drawable
    [Wrapper("AcGiGlyph")]
    public abstract class Glyph : Drawable
    {
        //
        // Summary:
        //     Sets Glyph Position
        //
        // Parameters:
        //   point:
        //     initial Glyph location to screen
        public abstract void SetLocation(Solvania.Renvevel.Geometry.Point3d point);

        internal unsafe GcGiGlyph* GetImpObj()
        {
            // Reinterprets the native pointer as the glyph implementation.
            return (GcGiGlyph*)base.UnmanagedObject.ToPointer();
        }

        protected Glyph(System.IntPtr unmanagedPointer, [CLI.MarshalAs(CLI.UnmanagedType.U1)] Boolean autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        //
        // Summary:
        //     <para>Tells the graphics system the common traits (layer, color, linetype, etc.)
        //     that Solvania.Renvevel.GraphicsInterface.Drawable.ViewportDraw and Solvania.Renvevel.GraphicsInterface.Drawable.WorldDraw
        //     will use for drawing this drawable.</para>
        //
        // Parameters:
        //   traits:
        //     The traits that this Glyph will Draw with.
        //
        // Returns:
        //     Returns a code to indicate if WorldDraw is required. 0 = Yes, 1 = No
        sealed protected internal override Int32 SubSetAttributes(DrawableTraits traits)
        {
            // 1 means WorldDraw is not required. Because the method is sealed, derived glyphs
            // cannot change this.
            return 1;
        }
        //
        // Summary:
        //     <para>Allows a class to indicate whether it is interested in Solvania.Renvevel.GraphicsInterface.LogicalDrawType.Viewport
        //     objects on the logical-flags query.</para>
        //
        // Parameters:
        //   vd:
        //     A pointer to the class that is being used for drawing this drawable.
        //
        // Returns:
        //     Zero if no Logical Flags are required
        sealed protected internal override Int32 SubViewportDrawLogicalFlags(ViewportDraw vd)
        {
            // Requests no logical flags for any viewport.
            return (Int32)LogicalDrawType.Nothing;
        }
        //
        // Summary:
        //     <para>Called when the caching controller requests a drawable to perform a WorldDraw()
        //     operation.</para>
        //
        // Parameters:
        //   wd:
        //     A pointer to a WorldDraw object.
        //
        // Returns:
        //     Returns true if ViewportDraw should be performed next, and false if
        //     ViewportDraw is not required.
        //
        // Remarks:
        //     <para>The wd parameter specifies a pointer to a Solvania.Renvevel.GraphicsInterface.WorldDraw
        //     class, which a class uses to draw itself in MCS coordinates. Because it is passed
        //     as a pointer, you should not cache it.</para><para>This method is called only if the drawable is sent for world space processing.</para>
        [return: CLI.MarshalAs(CLI.UnmanagedType.U1)]
        sealed protected internal override Boolean SubWorldDraw(WorldDraw wd)
        {
            // Returning false means no ViewportDraw is requested after world drawing. This is also
            // sealed.
            return false;
        }
    }

    sealed internal class ImpGlyph : Glyph
    {
        public ImpGlyph(System.IntPtr unmanagedPointer, [CLI.MarshalAs(CLI.UnmanagedType.U1)] Boolean autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        public override sealed void SetLocation(Solvania.Renvevel.Geometry.Point3d point)
        {
        }

        sealed protected internal override void SubViewportDraw(ViewportDraw vd)
        {
        }
    }
}
