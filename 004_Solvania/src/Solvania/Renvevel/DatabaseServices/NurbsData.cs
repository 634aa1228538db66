namespace Solvania.Renvevel.DatabaseServices
{
    using Solvania.Renvevel.Geometry;
    using System;
    using System.Runtime.InteropServices;

    //
    // Summary:
    //     Internal implementation of Spline class. NurbsData is a helper structure which
    //     packs sufficient data for a Spline to represent Nurbs curve.
    public struct NurbsData
    {
        /// <summary>
        /// The fields are internal, so the read-only properties below are the only public access;
        /// code in this assembly can still set them directly.
        /// </summary>
        internal Boolean closed;
        internal Point3dCollection controlPoints;
        internal Double controlPtTol;
        internal Int32 degree;
        internal DoubleCollection knots;
        internal Double knotTol;
        internal Boolean periodic;
        internal Boolean rational;
        internal DoubleCollection weights;

        /// <summary>
        /// Only the control-point collection is allocated here. The knot and weight collections
        /// stay null until something else assigns them.
        /// </summary>
        internal void init()
        {
            controlPoints = new Point3dCollection();
            return;
        }

        /// <summary>
        /// <para>Gets the collection of control points.</para>
        /// </summary>
        /// <returns>Returns a collection of Solvania.Renvevel.Geometry.Point3d objects.</returns>
        public Point3dCollection GetControlPoints()
        {
            // Returns the stored collection reference as it is; no new collection is built here.
            return controlPoints;
        }

        /// <summary>
        /// <para>Same as System.Object.GetHashCode().</para>
        /// </summary>
        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// <para>Gets the collection of Nurbs knots.</para>
        /// </summary>
        /// <returns>Returns a collection of doubles.</returns>
        public DoubleCollection GetKnots()
        {
            return knots;
        }

        /// <summary>
        /// <para>Gets collection of weights used for rational Nurbs curve.</para>
        /// </summary>
        /// <returns>Returns a collection of doubles.</returns>
        public DoubleCollection GetWeights()
        {
            return weights;
        }

        /// <summary>
        /// <para>Determines whether the input NurbsData is equal to this instance up to tolerance.</para>
        /// </summary>
        /// <param name="other">
        /// <para>The input NurbsData.</para>
        /// </param>
        /// <param name="tolerance">
        /// <para>The tolerance to be used for comparison.</para>
        /// </param>
        /// <returns>
        /// <para>True if input NurbsData is equal to this instance of NurbsData, and false otherwise.</para>
        /// </returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean IsEqualTo(NurbsData other, Tolerance tolerance)
        {
            Boolean result;

            Double _d;
            // The cheap scalar checks run first, so the collection comparisons only run when
            // degree, flags and both tolerances already match. The two tolerance fields must
            // differ by strictly less than 1e-15. For example, 1e-10 and 1e-10 + 2e-15 do not
            // match, so the result is false.
            if (degree == other.degree
                && rational == other.rational
                && closed == other.closed
                && periodic == other.periodic
                && ((_d = (controlPtTol - other.controlPtTol)) < 1E-15 && _d > -1E-15)
                && ((_d = (knotTol - other.knotTol)) < 1E-15 && _d > -1E-15)
                && Point3dCollection.IsEqualTo(controlPoints, other.controlPoints, new Tolerance(controlPtTol, controlPtTol))
                && DoubleCollection.IsEqualTo(knots, other.knots, knotTol)
                && DoubleCollection.IsEqualTo(weights, other.weights, 1E-15))
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// <para>Determines whether the input NurbsData is equal to this instance
        /// using the current global tolerance.</para>
        /// </summary>
        /// <param name="other">
        /// <para>The input NurbsData.</para>
        /// </param>
        /// <returns>
        /// <para>True if the input NurbsData is equal to this instance, and false otherwise.</para>
        /// </returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean IsEqualTo(NurbsData other)
        {
            // Same comparison as the two-argument overload, run with Tolerance.Global.
            return IsEqualTo(other, Tolerance.Global);
        }

        /// <summary>
        /// <para>Determines if two NurbsData instances are equal.</para>
        /// </summary>
        /// <param name="a">
        /// <para>The left operand.</para>
        /// </param>
        /// <param name="b">
        /// <para>The right operand.</para>
        /// </param>
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator ==(NurbsData a, NurbsData b)
        {
            // Equality here is tolerance-based, not bitwise, so == and != follow the same rules as
            // IsEqualTo.
            return a.IsEqualTo(b, Tolerance.Global);
        }

        /// <summary>
        /// <para>Determines if two NurbsData instances are not equal.</para>
        /// </summary>
        /// <param name="a">
        /// <para>The left operand.</para>
        /// </param>
        /// <param name="b">
        /// <para>The right operand.</para>
        /// </param>
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean operator !=(NurbsData a, NurbsData b)
        {
            return !a.IsEqualTo(b, Tolerance.Global);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static Boolean fuzzyZeroHighPrec(Double num)
        {
            // The interval is open: exactly 1e-15 or -1e-15 returns false.
            if ((num < 1E-15) && (num > -1E-15))
            {
                return true;
            }
            return false;
        }

        
        /// <summary>
        /// Gets a value indicating whether the Spline is closed or not. The property is read-only
        /// after Spline is constructed by Spline.Spline(Int32 order, Boolean rational, Boolean closed, Boolean periodic, Point3dCollection 
        /// fitPoints, DoubleCollection weights, Double knotTol. Double ctrlPtTol).
        /// </summary>
        public Boolean Closed
        {
            [return: MarshalAs(UnmanagedType.U1)]get { return this.closed; }
        }

        /// <summary>
        /// Gets a value indicating the control point tolerance of a Spline. The property is read-only
        /// after Spline is constructed by Spline.Spline(Int32 order, Boolean rational, Boolean closed, Boolean periodic, Point3dCollection 
        /// fitPoints, DoubleCollection weights, Double knotTol. Double ctrlPtTol).
        /// </summary>
        [UnitType(UnitType.Distance)]
        public Double ControlPointTolerance
        {
            get { return this.controlPtTol; }
        }

        /// <summary>
        /// Gets the degree of Nurbs curve. The property is read-only
        /// after Spline is constructed by Spline.Spline(Int32 order, Boolean rational, Boolean closed, Boolean periodic, Point3dCollection 
        /// fitPoints, DoubleCollection weights, Double knotTol. Double ctrlPtTol).
        /// </summary>
        public Int32 Degree
        {
            get { return this.degree; }
        }

        /// <summary>
        /// Gets a value indicating the knot tolerance of a Spline. The property is read-only
        /// after Spline is constructed by Spline.Spline(Int32 order, Boolean rational, Boolean closed, Boolean periodic, Point3dCollection 
        /// fitPoints, DoubleCollection weights, Double knotTol. Double ctrlPtTol).
        /// </summary>
        [UnitType(UnitType.Distance)]
        public Double KnotTolerance
        {
            get { return this.knotTol; }
        }

        /// <summary>
        /// Gets a value indicating whether the underlying Nurbs data is periodic or not.
        /// The property is read-only after Spline is constructed by Spline.Spline(Int32 order, 
        /// Boolean rational, Boolean closed, Boolean periodic, Point3dCollection 
        /// fitPoints, DoubleCollection weights, Double knotTol. Double ctrlPtTol).
        /// </summary>
        public Boolean Periodic
        {
            [return: MarshalAs(UnmanagedType.U1)]get { return this.periodic; }
        }

        /// <summary>
        /// Queries if the curve is rational or not.
        /// The property is read-only after Spline is constructed by Spline.Spline(Int32 order, 
        /// Boolean rational, Boolean closed, Boolean periodic, Point3dCollection 
        /// fitPoints, DoubleCollection weights, Double knotTol. Double ctrlPtTol).
        /// </summary>
        public Boolean Rational
        {
            [return: MarshalAs(UnmanagedType.U1)]get { return this.rational; }
        }
    }
}
