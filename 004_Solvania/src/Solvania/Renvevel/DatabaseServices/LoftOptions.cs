/*
 * Keeps loft settings in an 8-byte native options object that the wrapper allocates itself, and
 * checks curves against those settings. Both public constructors and Clone allocate with
 * Module1.@new(8), build the object in that memory and pass true as the ownership flag.
 * DeleteUnmanagedObject tears the object down and frees the same 8 bytes. Every property reads or
 * writes the native object directly, so nothing is cached on the managed side. CheckPathCurve
 * turns a failing status into an exception, while the two curve checks leave the native call to
 * the LoftOptionsCheckCurvesOut constructor.
 */
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;
using Exception = Solvania.Renvevel.Runtime.Exception;
using Dalvivo = Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Summary description for LoftOptions.
    /// </summary>
    [Wrapper("AcDbLoftOptions")]
    unsafe public sealed class LoftOptions : DisposableWrapper, ICloneable
    {
        /// <summary>
        /// Every member below goes through this cast, so each acts on whatever native object the
        /// wrapper currently holds.
        /// </summary>
        internal GcDbLoftOptions* GetImpObj()
        {
            return (GcDbLoftOptions*)this.UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Wraps an existing native options object and passes autoDelete on unchanged, so the
        /// caller decides whether this wrapper owns it.
        /// </summary>
        internal LoftOptions(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        { }

        /// <summary>
        /// Allocates 8 bytes, constructs default options in them, and wraps the result as owned.
        /// </summary>
        public LoftOptions()
            : this(new IntPtr(Module1.ConstructLoftOptions((GcDbLoftOptions*)Module1.@new(8))), true)
        { }

        /// <summary>
        /// Copies the native options, so the new object and the given one change independently.
        /// </summary>
        public LoftOptions(LoftOptions value)
            : this(new IntPtr(Module1.ahcx((GcDbLoftOptions*)Module1.@new(8), value.GetImpObj())), true)
        { }

        /// <summary>
        /// The native value travels as an int. The cast does not check that it names a defined
        /// LoftOptionsNormalOption member, so any int read back is passed through.
        /// </summary>
        public LoftOptionsNormalOption NormalOption
        {
            get { return (LoftOptionsNormalOption)Module1.LoftOptionsNormal(this.GetImpObj()); }
            set { Module1.LoftOptionsSetNormal(this.GetImpObj(), (int)value); }
        }

        public bool AlignDirection
        {
            get { return Module1.LoftOptionsAlignDirection(this.GetImpObj()); }
            set { Module1.LoftOptionsSetAlignDirection(this.GetImpObj(), value); }
        }

        public bool ArcLengthParam
        {
            get { return Module1.LoftOptionsArcLengthParam(this.GetImpObj()); }
            set { Module1.LoftOptionsSetArcLengthParam(this.GetImpObj(), value); }
        }

        public bool Closed
        {
            get { return Module1.LoftOptionsClosed(this.GetImpObj()); }
            set { Module1.LoftOptionsSetClosed(this.GetImpObj(), value); }
        }

        public bool NoTwist
        {
            get { return Module1.LoftOptionsNoTwist(this.GetImpObj()); }
            set { Module1.LoftOptionsSetNoTwist(this.GetImpObj(), value); }
        }

        public bool Ruled
        {
            get { return Module1.LoftOptionsRuled(this.GetImpObj()); }
            set { Module1.LoftOptionsSetRuled(this.GetImpObj(), value); }
        }

        public bool Simplify
        {
            get { return Module1.LoftOptionsSimplify(this.GetImpObj()); }
            set { Module1.LoftOptionsSetSimplify(this.GetImpObj(), value); }
        }

        public bool VirtualGuide
        {
            get { return Module1.LoftOptionsVirtualGuide(this.GetImpObj()); }
            set { Module1.LoftOptionsSetVirtualGuide(this.GetImpObj(), value); }
        }

        /// <summary>
        /// Draft angles and magnitudes are passed to and from the native object as given; the
        /// wrapper applies no range check.
        /// </summary>
        public double DraftEnd
        {
            get { return Module1.LoftOptionsDraftEnd(this.GetImpObj()); }
            set { Module1.LoftOptionsSetDraftEnd(this.GetImpObj(), value); }
        }

        public double DraftStart
        {
            get { return Module1.LoftOptionsDraftStart(this.GetImpObj()); }
            set { Module1.LoftOptionsSetDraftStart(this.GetImpObj(), value); }
        }

        public double DraftStartMag
        {
            get { return Module1.LoftOptionsDraftStartMag(this.GetImpObj()); }
            set { Module1.LoftOptionsSetDraftStartMag(this.GetImpObj(), value); }
        }

        public double DraftEndMag
        {
            get { return Module1.LoftOptionsDraftEndMag(this.GetImpObj()); }
            set { Module1.LoftOptionsSetDraftEndMag(this.GetImpObj(), value); }
        }

        /// <summary>
        /// Sends the path entity's native pointer and the display flag to the native check. Any
        /// status other than OK becomes a Runtime Exception carrying that status. A null pathCurve
        /// fails with NullReferenceException before the native call is made.
        /// </summary>
        public void CheckPathCurve(Entity pathCurve
                                   , bool displayErrorMessages)
        {
            Dalvivo.ErrorStatus es = Module1.ahda(this.GetImpObj(),
                                                   pathCurve.GetImpObj(),
                                                   displayErrorMessages);
            if (Dalvivo.ErrorStatus.OK != es)
            {
                throw new Exception((ErrorStatus)es);
            }
        }

        /// <summary>
        /// Runs the check with cross sections only; the constructor used supplies an empty guide
        /// array and a null path.
        /// </summary>
        public LoftOptionsCheckCurvesOut CheckCrossSectionCurves(
            Entity[] crossSectionCurves, bool displayErrorMessages)
        {
            return new LoftOptionsCheckCurvesOut(this,
                                                    crossSectionCurves,
                                                    displayErrorMessages);
        }

        /// <summary>
        /// Checks cross sections, guides and an optional path in one native call. A null pPathCurve
        /// is sent as a null native pointer, and the returned object holds the three result flags.
        /// </summary>
        public LoftOptionsCheckCurvesOut CheckLoftCurves(Entity[] crossSectionCurves,
                                                               Entity[] guideCurves,
                                                               Entity pPathCurve,
                                                               bool displayErrorMessages)
        {
            return new LoftOptionsCheckCurvesOut(this,
                                                    crossSectionCurves,
                                                    guideCurves,
                                                    pPathCurve,
                                                    displayErrorMessages);
        }       

        /// <summary>
        /// Produces an independent copy in the same way as the copy constructor, but with an
        /// explicit guard around the copy step.
        /// </summary>
        public object Clone()
        {
            GcDbLoftOptions* pMem = (GcDbLoftOptions*)Module1.@new(8);
            GcDbLoftOptions* pClone;

            var alloc_ok = false;
            try
            {
                // If allocation returned null, no copy is attempted and the clone wraps a zero
                // pointer.
                if (pMem != null)
                {
                    pClone = Module1.ahcx(pMem, this.GetImpObj());
                }
                else
                {
                    pClone = null;
                }

                alloc_ok = true;
            }
            finally
            {
                // Reached only when the copy throws, so the fresh 8-byte block is freed rather
                // than left behind. On success, the returned wrapper owns that memory.
                if (!alloc_ok)
                {
                    Module1.delete(pMem, 8);
                }
            }

            IntPtr retPtr = new IntPtr(pClone);
            return new LoftOptions(retPtr, true);
        }

        /// <summary>
        /// Override that tears down the native object: ahcg runs on it first, then its 8 bytes are
        /// freed with the size used at allocation. A null pointer is skipped.
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
            GcDbLoftOptions* pThis = this.GetImpObj();
            if (pThis != null)
            {
                Module1.ahcg(pThis);
                Module1.delete(pThis, 8);
            }
        }
    }

    /// <summary>
    /// The checks that LoftOptions.CheckCrossSectionCurves and CheckLoftCurves run: the engine checks
    /// the curves against the options and fills the three flags; a failing status is thrown.
    /// </summary>
    public unsafe partial class LoftOptionsCheckCurvesOut
    {
        /// <summary>
        /// Cross-section-only form; it fills in an empty guide array and a null path for the full
        /// constructor.
        /// </summary>
        internal LoftOptionsCheckCurvesOut(LoftOptions options, Entity[] crossSectionCurves, bool displayErrorMessages)
            : this(options, crossSectionCurves, new Entity[0], null, displayErrorMessages)
        {
        }

        internal LoftOptionsCheckCurvesOut(LoftOptions options, Entity[] crossSectionCurves, Entity[] guideCurves, Entity pathCurve, bool displayErrorMessages)
        {
            // Native pointers are gathered into stack buffers that live only for this call. Each
            // buffer has one slot more than its array, so an empty array still yields a one-slot
            // buffer. A null element throws NullReferenceException here, before any native call.
            GcDbEntity** crossSections = stackalloc GcDbEntity*[crossSectionCurves.Length + 1];
            for (int i = 0; i < crossSectionCurves.Length; i++)
                crossSections[i] = crossSectionCurves[i].GetImpObj();
            GcDbEntity** guides = stackalloc GcDbEntity*[guideCurves.Length + 1];
            for (int i = 0; i < guideCurves.Length; i++)
                guides[i] = guideCurves[i].GetImpObj();
            bool allOpen, allClosed, allPlanar;
            // The counts are passed separately from the buffers, so the spare slot is never
            // counted, and a null path becomes a null native pointer.
            Interop.Check(Module1.LoftOptionsCheckLoftCurves(options.GetImpObj(), crossSections, crossSectionCurves.Length,
                guides, guideCurves.Length, pathCurve == null ? null : pathCurve.GetImpObj(),
                &allOpen, &allClosed, &allPlanar, displayErrorMessages));
            // The flags are stored only after Interop.Check returns; if it throws, no result
            // object is handed out.
            m_allOpen = allOpen;
            m_allClosed = allClosed;
            m_allPlanar = allPlanar;
        }
    }
}
