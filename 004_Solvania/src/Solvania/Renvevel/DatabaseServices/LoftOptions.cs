using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Summary description for LoftOptions.
    /// </summary>
    [Wrapper("AcDbLoftOptions")]
    unsafe public sealed class LoftOptions : DisposableWrapper, ICloneable
    {
        /// <summary>
        /// Typed view of the owned native loft options. It becomes invalid once
        /// DeleteUnmanagedObject has run.
        /// </summary>
        internal GcDbLoftOptions* GetImpObj()
        {
            return (GcDbLoftOptions*)this.UnmanagedObject.ToPointer();
        }

        internal LoftOptions(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        { }

        /// <summary>
        /// Any status other than OK is turned into a managed Exception carrying that status.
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
        /// The check runs inside the LoftOptionsCheckCurvesOut constructor, and the result holds
        /// the AllClosed, AllOpen and AllPlanar flags.
        /// </summary>
        public LoftOptionsCheckCurvesOut CheckCrossSectionCurves(
            Entity[] crossSectionCurves, bool displayErrorMessages)
        {
            return new LoftOptionsCheckCurvesOut(this,
                                                    crossSectionCurves,
                                                    displayErrorMessages);
        }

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

        public object Clone()
        {
            // Allocates 8 bytes of raw storage for the copy. DeleteUnmanagedObject frees the same
            // size, so the two sizes must always match.
            GcDbLoftOptions* pMem = (GcDbLoftOptions*)Module1.@new(8);
            GcDbLoftOptions* pClone;

            var alloc_ok = false;
            try
            {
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
                // Frees the raw block if the copy throws, so a failed copy leaves no leak.
                if (!alloc_ok)
                {
                    Module1.delete(pMem, 8);
                }
            }

            // If allocation failed, pClone is null and the returned wrapper holds a null pointer.
            IntPtr retPtr = new IntPtr(pClone);
            // The clone owns its copy because autoDelete is true.
            return new LoftOptions(retPtr, true);
        }

        /// <summary>
        /// Runs the native cleanup on the object and then frees its 8-byte block, in that order. A
        /// null pointer is skipped.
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
}
