namespace Solvania.Renvevel.DatabaseServices
{
    using Solvania.Renvevel.Runtime;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    

    //
    // Summary:
    //     An Ellipse object is a planar curve derived from the Curve class. Like all Curve
    //     objects, it implements the StartPoint and EndPoint properties.
    [Wrapper("AcDbEllipse")]
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Ellipse>))]
    public class Ellipse : Curve
    {
        protected internal Ellipse(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] Boolean autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
        }

        internal unsafe GcDbEllipse* GetImpObj()
        {
            // Reinterprets the wrapper's native pointer as the ellipse implementation.
            return (GcDbEllipse*)base.UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Gets or sets a value indicating the End angle of an ellipse.
        /// </summary>
        [UnitType(UnitType.AngleNotTransformed)]
        public unsafe Double EndAngle
        {
            get
            {
                // Angles are read from the native object each time; nothing is cached on the
                // managed side.
                return GcDbEllipse.remove_thiscall_AcDbEllipse_AddrOf_getEndAngle(this.GetImpObj());
            }
            set
            {
                // The value goes straight to the native setter, so any adjustment the native side
                // makes shows up on the next read of the getter.
                GcDbEllipse.remove_thiscall_AcDbEllipse_AddrOf_setEndAngle(this.GetImpObj(), value);
                return;
            }
        }

        /// <summary>
        /// Sets the end parameter for an ellipse. The property has only setter method, because
        /// the end parameter is always computed according to certain rules after setting
        /// the start angle.
        /// </summary>
        public override unsafe Double EndParam
        {
            set
            {
                // Only a setter is exposed here. There is no managed getter override for the end
                // parameter in this class.
                GcDbEllipse.remove_thiscall_AcDbEllipse_AddrOf_setEndParam(this.GetImpObj(), value);
                return;
            }
        }

        /// <summary>
        /// Defines whether an ellipse is null or not.
        /// </summary>
        public Boolean IsNull
        {
            // This is a constant: every Ellipse instance reports false.
            [return: MarshalAs(UnmanagedType.U1)] get { return false; }
        }

        /// <summary>
        /// Gets or sets a value indicating the radius ratio of an ellipse.
        /// </summary>
        [UnitType(UnitType.Unitless)]
        public unsafe Double RadiusRatio
        {
            get
            {
                return GcDbEllipse.remove_thiscall_AcDbEllipse_AddrOf_getRadiusRatio(this.GetImpObj());
            }
            set
            {
                // Passed to the native object unchanged; no range is checked in managed code.
                GcDbEllipse.remove_thiscall_AcDbEllipse_AddrOf_setRadiusRatio(this.GetImpObj(), value);
                return;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating the Start angle of an ellipse.
        /// </summary>
        [UnitType(UnitType.AngleNotTransformed)]
        public unsafe Double StartAngle
        {
            get
            {
                return GcDbEllipse.remove_thiscall_AcDbEllipse_AddrOf_getStartAngle(this.GetImpObj());
            }
            set
            {
                GcDbEllipse.remove_thiscall_AcDbEllipse_AddrOf_setStartAngle(this.GetImpObj(), value);
                return;
            }
        }

        /// <summary>
        /// Sets the start parameter for an ellipse. The property has only setter method.
        /// </summary>
        public override unsafe Double StartParam
        {
            set
            {
                // Like EndParam, this property is write-only at this level.
                GcDbEllipse.remove_thiscall_AcDbEllipse_AddrOf_setStartParam(this.GetImpObj(), value);
                return;
            }
        }
    }
}
