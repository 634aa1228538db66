/*
 * Mutable builders for loft, revolve and sweep options, plus a holder for the results of a
 * sweep-curve check. Each builder either copies the options passed in or starts from a new default
 * instance. Every property reads and writes that private copy, and the To… method returns yet
 * another copy. As a result, the caller's object, the builder and each result are separate
 * instances. The check-result holder is filled by the engine through its internal constructor, or
 * left at defaults by the public one, and only exposes read-only properties.
 */
using Solvania.Renvevel.Customization;
using System.Diagnostics.CodeAnalysis;

namespace Solvania.Renvevel.DatabaseServices
{
    public class LoftOptionsBuilder
    {
        /// <summary>
        /// The builder's own instance. No property reads or writes the object passed to the
        /// constructor.
        /// </summary>
        private LoftOptions m_value;
        /// <summary>
        /// Copying on entry means later setter calls leave the caller's LoftOptions untouched.
        /// </summary>
        public LoftOptionsBuilder(LoftOptions value) => m_value = new LoftOptions(value);

        public LoftOptionsBuilder() => m_value = new LoftOptions();

        /// <summary>
        /// Returns a fresh copy on each call. Two calls give independent objects, and later setter
        /// calls do not reach an object already returned.
        /// </summary>
        public LoftOptions ToLoftOptions() => new LoftOptions(m_value);

        public LoftOptionsNormalOption NormalOption { get => m_value.NormalOption; set => m_value.NormalOption = value; }

        public bool AlignDirection { get => m_value.AlignDirection; set => m_value.AlignDirection = value; }

        public bool ArcLengthParam { get => m_value.ArcLengthParam; set => m_value.ArcLengthParam = value; }

        public bool Closed { get => m_value.Closed; set => m_value.Closed = value; }

        public bool NoTwist { get => m_value.NoTwist; set => m_value.NoTwist = value; }

        public bool Ruled { get => m_value.Ruled; set => m_value.Ruled = value; }

        public bool Simplify { get => m_value.Simplify; set => m_value.Simplify = value; }

        public bool VirtualGuide { get => m_value.VirtualGuide; set => m_value.VirtualGuide = value; }

        /// <summary>
        /// UnitType is metadata naming the kind of value, here an angle. Code that inspects the
        /// property can format it accordingly. The magnitudes below are tagged unitless.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails")]
        [UnitType(UnitType.Angle)]
        public double DraftEnd { get => m_value.DraftEnd; set => m_value.DraftEnd = value; }

        [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails")]
        [UnitType(UnitType.Angle)]
        public double DraftStart { get => m_value.DraftStart; set => m_value.DraftStart = value; }

        [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails")]
        [UnitType(UnitType.Unitless)]
        public double DraftStartMag { get => m_value.DraftStartMag; set => m_value.DraftStartMag = value; }

        [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails")]
        [UnitType(UnitType.Unitless)]
        public double DraftEndMag { get => m_value.DraftEndMag; set => m_value.DraftEndMag = value; }
    }

    public class RevolveOptionsBuilder
    {
        /// <summary>
        /// Private copy that every revolve property below passes through to.
        /// </summary>
        private RevolveOptions m_value;
        /// <summary>
        /// Copies the argument, so the builder and the caller never hold the same RevolveOptions
        /// instance.
        /// </summary>
        public RevolveOptionsBuilder(RevolveOptions value) => m_value = new RevolveOptions(value);

        public RevolveOptionsBuilder() => m_value = new RevolveOptions();

        /// <summary>
        /// Each call returns a new copy, separate from the builder's own instance.
        /// </summary>
        public RevolveOptions ToRevolveOptions() => new RevolveOptions(m_value);

        public bool CloseToAxis { get => m_value.CloseToAxis; set => m_value.CloseToAxis = value; }

        [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails")]
        [UnitType(UnitType.Angle)]
        public double DraftAngle { get => m_value.DraftAngle; set => m_value.DraftAngle = value; }

        [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails")]
        [UnitType(UnitType.Angle)]
        public double TwistAngle { get => m_value.TwistAngle; set => m_value.TwistAngle = value; }
    }

    public class SweepOptionsBuilder
    {
        /// <summary>
        /// Private copy that every sweep property below passes through to.
        /// </summary>
        private SweepOptions m_value;
        /// <summary>
        /// Copies the argument so setter calls do not change the caller's SweepOptions.
        /// </summary>
        public SweepOptionsBuilder(SweepOptions value) => m_value = new SweepOptions(value);

        public SweepOptionsBuilder() => m_value = new SweepOptions();

        /// <summary>
        /// Returns a new copy on each call, unaffected by later changes to the builder.
        /// </summary>
        public SweepOptions ToSweepOptions() => new SweepOptions(m_value);

        public SweepOptionsAlignOption Align { get => m_value.Align; set => m_value.Align = value; }

        [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails")]
        [UnitType(UnitType.Angle)]
        public double AlignAngle { get => m_value.AlignAngle; set => m_value.AlignAngle = value; }

        public bool AlignStart { get => m_value.AlignStart; set => m_value.AlignStart = value; }

        public bool Bank { get => m_value.Bank; set => m_value.Bank = value; }

        public bool CheckIntersections { get => m_value.CheckIntersections; set => m_value.CheckIntersections = value; }

        [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails")]
        [UnitType(UnitType.Angle)]
        public double DraftAngle { get => m_value.DraftAngle; set => m_value.DraftAngle = value; }

        /// <summary>
        /// Tagged as a distance, unlike the draft and twist angles and the unitless scale factor.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails")]
        [UnitType(UnitType.Distance)]
        public double EndDraftDist { get => m_value.EndDraftDist; set => m_value.EndDraftDist = value; }

        [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails")]
        [UnitType(UnitType.Unitless)]
        public double ScaleFactor { get => m_value.ScaleFactor; set => m_value.ScaleFactor = value; }

        [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails")]
        [UnitType(UnitType.Distance)]
        public double StartDraftDist { get => m_value.StartDraftDist; set => m_value.StartDraftDist = value; }

        [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails")]
        [UnitType(UnitType.Angle)]
        public double TwistAngle { get => m_value.TwistAngle; set => m_value.TwistAngle = value; }

        /// <summary>
        /// BasePoint and both transforms are passed straight through to the copy, just like the
        /// scalar options.
        /// </summary>
        public Geometry.Point3d BasePoint { get => m_value.BasePoint; set => m_value.BasePoint = value; }

        public Geometry.Matrix3d PathEntityTransform { get => m_value.PathEntityTransform; set => m_value.PathEntityTransform = value; }

        public Geometry.Matrix3d SweepEntityTransform { get => m_value.SweepEntityTransform; set => m_value.SweepEntityTransform = value; }
    }

    /// <summary>
    /// Holds the five values the engine reports when it checks a sweep curve. The fields are
    /// internal so the checking constructor can pass them by ref. Outside code only reads them.
    /// </summary>
    public class SweepOptionsCheckSweepCurveOut
    {
        internal double m_approxArcLength;
        internal bool m_closed;
        internal Geometry.Point3d m_pnt;
        internal Geometry.Vector3d m_vec;
        internal Planarity m_planarity;

        /// <summary>
        /// Leaves every field at its default: zero length, not closed, zero point and vector, and
        /// the Planarity value 0.
        /// </summary>
        public SweepOptionsCheckSweepCurveOut()
        {
        }

        /// <summary>
        /// The check that SweepOptions.CheckSweepCurve runs: the engine checks the curve and fills the
        /// fields; a failing status is thrown.
        /// </summary>
        internal unsafe SweepOptionsCheckSweepCurveOut(SweepOptions options, Entity sweepEnt, bool displayErrorMessages)
        {
            // Planarity comes back as a plain int through a pointer to this local. It is converted
            // to the enum after the call.
            int planarity;
            // The remaining fields are written directly through ref. If Interop.Check throws on
            // the returned status, the constructor does not finish and no object reaches the
            // caller.
            Runtime.Interop.Check((int)GcDbSweepOptions.checkSweepCurve(options.GetImpObj(), sweepEnt.GetImpObj(), &planarity, ref m_pnt, ref m_vec, ref m_closed, ref m_approxArcLength, displayErrorMessages));
            m_planarity = (Planarity)planarity;
        }

        [SuppressMessage("Microsoft.Usage", "CA2200:RethrowToPreserveStackDetails")]
        [UnitType(UnitType.Distance)]
        public double ApproximateArcLength => m_approxArcLength;

        public bool Closed => m_closed;

        public Geometry.Point3d Point => m_pnt;

        public Geometry.Vector3d Vector => m_vec;

        public Planarity Planarity => m_planarity;
    }
}
