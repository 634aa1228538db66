namespace Solvania.Renvevel.DatabaseServices
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using Solvania.Renvevel.Runtime;
    using Solvania.Renvevel.Geometry;
    using Solvania.Renvevel.GraphicsInterface;

    //
    // Summary:
    //     This is the ObjectSnapInfo class
    //     which supports custom object snap.
    public sealed class ObjectSnapInfo
    {
        internal unsafe ObjectSnapInfo_Params* mpImp;

        /// <summary>
        /// Keeps the pointer exactly as given; this class does not allocate it.
        /// </summary>
        internal unsafe ObjectSnapInfo(ObjectSnapInfo_Params* p)
        {
            this.mpImp = p;
        }

        //
        // Summary:
        //     Curves that define the custom snap mode.
        public Curve3dCollection SnapCurves
        {
            get { return null; }
        }

        //
        // Summary:
        //     Locations that define the custom snap mode.
        public Point3dCollection SnapPoints
        {
            get { return null; }
        }
    }

    //
    // Summary:
    //     Contains information about the pick and last points,
    //     the picked entity and the view transform.
    public sealed class ObjectSnapContext
    {
        private unsafe ObjectSnapContext_Params* mpImp;

        /// <summary>
        /// Keeps the pointer exactly as given; this class does not allocate it.
        /// </summary>
        internal unsafe ObjectSnapContext(ObjectSnapContext_Params* p)
        {
            this.mpImp = p;
        }

        //
        // Summary:
        //     Graphics System selection mark.
        public int GraphicsSystemSelectionMark
        {
            get { return 0; }
        }

        //
        // Summary:
        //     Pick point.
        public Point3d PickPoint
        {
            get { return new Point3d(0, 0, 0); }
        }

        //
        // Summary:
        //     Unmapped associated point of the current osnap triggered by custom mode from
        //     "Associative" argument of Solvania.Renvevel.Customobjectsnapping.ObjectSnapManager.Add(System.String,System.String,System.String,System.String,System.Drawing.Bitmap,Solvania.Renvevel.GraphicsInterface.Glyph,Solvania.Renvevel.Customobjectsnapping.AddObjectSnapInfo).
        public Point3d LastPoint
        {
            get { return new Point3d(0, 0, 0); }
        }

        //
        // Summary:
        //     Picked object.
        public Entity PickedObject
        {
            get { return null; }
        }

        //
        // Summary:
        //     UCS to DCS transform.
        public Matrix3d ViewTransform
        {
            get { return Matrix3d.Identity; }
        }
    }

    //
    // Summary:
    //     Currently instances of the Solvania.Renvevel.Customobjectsnapping.CustomObjectSnapMode
    //     class are immutable and get disposed at the end of a command.
    public sealed class CustomObjectSnapMode : DisposableWrapper
    {
        private String mGlobalMode;
        private String mLocalMode;
        private String mTooltip;
        private Glyph mGlyph;
        private Bitmap mBitmap;
        private String mDisplayString;

        //
        // Summary:
        //     Maps the callback to a specific entity type. The callback will be called when
        //     the custom osnap runs over this entity type.
        //
        // Parameters:
        //   entity:
        //     The type of entity, for example, Line.
        //
        //   callback:
        //     The method that will process the custom osnap.
        public void ApplyToEntityType(RXClass entity, AddObjectSnapInfo callback)
        {
        }

        //
        // Summary:
        //     Removes the association for the specified mode and entity combination.
        //
        // Parameters:
        //   entity:
        //     The type of entity, for example, Line.
        public void RemoveFromEntityType(RXClass entity)
        {
        }

        //
        // Summary:
        //     Activates a mode.
        //
        // Parameters:
        //   mode:
        //     The global mode name to be activated.
        public static void Activate(String mode)
        {
        }

        //
        // Summary:
        //     Deactivates a mode.
        //
        // Parameters:
        //   mode:
        //     The global mode name to be deactivated.
        public static void Deactivate(String mode)
        {
        }

        //
        // Summary:
        //     Checks if a mode is active.
        //
        // Parameters:
        //   mode:
        //     The global mode name checked for its active status.
        //
        // Returns:
        //     <para>True if the mode is active, otherwise false.</para>
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean IsActive(String mode)
        {
            return false;
        }

        //
        // Summary:
        //     Returns the system glyph size.
        public static int GlyphSize
        {
            get { return 1; }
        }

        //
        // Summary:
        //     Global mode name.
        public String GlobalModeString
        {
            get { return this.mGlobalMode; }
        }

        //
        // Summary:
        //     Local mode name.
        public String LocalModeString
        {
            get { return this.mLocalMode; }
        }

        //
        // Summary:
        //     Tooltip.
        public String ToolTipText
        {
            get { return this.mTooltip; }
        }

        //
        // Summary:
        //     Drawable.
        public Glyph Glyph
        {
            get { return this.mGlyph; }
        }

        //
        // Summary:
        //     The bitmap used to display the custom osnap icon.
        public Bitmap Bitmap
        {
            get { return this.mBitmap; }
        }

        //
        // Summary:
        //     Optional text displayed next to the glyph.
        public String DisplayString
        {
            get { return this.mDisplayString; }
        }

        // The modes are the engine's: it disposes them at the end of a command.
        protected override void DeleteUnmanagedObject()
        {
        }

        internal unsafe GcMgOsnapMode* GetImpObj()
        {
            // Reinterprets the wrapper's native pointer as the osnap mode implementation.
            return (GcMgOsnapMode*)base.UnmanagedObject.ToPointer();
        }
    }
}
