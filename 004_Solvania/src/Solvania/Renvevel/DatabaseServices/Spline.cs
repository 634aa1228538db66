namespace Solvania.Renvevel.DatabaseServices
{
    using Solvania.Renvevel.Runtime;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    //
    // Summary:
    //     A Spline represents a NURBS curve which can store rational form.
    [Wrapper("AcDbSpline")]
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Spline>))]
    public class Spline : Curve
    {
        internal unsafe GcDbSpline* GetImpObj()
        {
            // Reinterprets the wrapper's native pointer. It is only meaningful while the wrapped
            // native object exists.
            return (GcDbSpline*)base.UnmanagedObject.ToPointer();
        }

        protected internal Spline(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] Boolean autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
        }

        /// <summary>
        /// <para>Updates the fit data to be consistent with the control points.</para>
        /// </summary>
        public unsafe void UpdateFitData()
        {
            // The native call's status goes through Interop.Check instead of being returned to the
            // caller.
            Interop.Check(GcDbSpline.remove_thiscall_AcDbSpline_AddrOf_updateFitData(this.GetImpObj()));
        }

        /// <summary>
        /// Defines whether a spline is null or not.
        /// </summary>
        public Boolean IsNull
        {
            // This is a constant: every Spline instance reports false.
            [return: MarshalAs(UnmanagedType.U1)]get { return false; }
        }
    }
}
