/*
 * Wraps a native lofted surface and exposes its loft settings, cross-section count and path
 * entity. Reading LoftOptions builds a new options object and hands it to native code together
 * with this surface, so the caller receives a separate wrapper. Assigning LoftOptions sends the
 * given options' native object to the surface and throws on a failing status.
 */
using System;
using System.ComponentModel;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Exception = Solvania.Renvevel.Runtime.Exception;

namespace Solvania.Renvevel.DatabaseServices
{
    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<LoftedSurface>))]
    [Wrapper("AcDbLoftedSurface")]
    public unsafe class LoftedSurface : Surface
    {
        internal new GcDbLoftedSurface* GetImpObj()
        {
            return (GcDbLoftedSurface*)this.UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Internal constructor
        /// </summary>
        protected internal LoftedSurface(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete) { }

        public LoftProfile GetCrossSectionProfile(int idx)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        public LoftProfile GetGuideProfile(int idx)
        {
            throw new Exception(ErrorStatus.NotImplementedYet);
        }

        [Wrapper("AcDbLoftedSurface::LoftSurfaceType")]
        public enum LoftSurfaceType
        {
            LoftSurface, BlendSurface, NetworkSurface
        }

        public LoftSurfaceType SurfaceType
        {
            get { throw new Exception(ErrorStatus.NotImplementedYet); }
        }
        public LoftProfile PathProfile
        {
            get { throw new Exception(ErrorStatus.NotImplementedYet); }
        }
        public LoftProfile[] GuideProfiles
        {
            get { throw new Exception(ErrorStatus.NotImplementedYet); }
        }
        public LoftProfile[] CrossSectionProfiles
        {
            get { throw new Exception(ErrorStatus.NotImplementedYet); }
        }
        public LoftOptions LoftOptions
        {
            [Category("Misc")]
            get
            {
                /* Clone */
                LoftOptions loftOpts = new LoftOptions();
                // The new wrapper already owns freshly constructed default options. Its pointer is
                // passed to ahcf together with this surface, and the resulting object belongs to
                // the caller.
                GcDbLoftOptions* pClone = (GcDbLoftOptions*)loftOpts.UnmanagedObject.ToPointer();
                Module1.ahcf(this.GetImpObj(), pClone);
                return loftOpts;
            }

            set
            {
                // A null value throws NullReferenceException here, before the native call. The
                // status from ahcd goes through Interop.Check, so a failure becomes an exception.
                GcDbLoftOptions* pnt = (GcDbLoftOptions*)value.UnmanagedObject.ToPointer();
                Solvania.Renvevel.Runtime.Interop.Check((int)Module1.ahcd(this.GetImpObj(), pnt));
            }
        }

        public int NumberOfCrossSections
        {
            [Category("Geometry")]
            get { return Module1.ahbz(this.GetImpObj()); }
        }

        public Entity PathEntity
        {
            [Category("Geometry")]
            get { return (Entity)Solvania.Renvevel.Runtime.RXObject.Create((IntPtr)Module1.ahby(this.GetImpObj()), true); }
        }
    }
}
