/*
 * Wraps a native 3D solid and lets callers cut it with a surface or a plane. Every Slice overload
 * ends in Module1.Db3dSolidSlice, which gets the solid's native pointer and the cutter's native
 * pointer. The overloads without a flag call the two-argument forms with false and drop the
 * result. The flagged forms return any negative half the native call hands back, wrapped in a new
 * Solid3d.
 */
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;

namespace Solvania.Renvevel.DatabaseServices{
    [Solvania.Renvevel.Runtime.Wrapper("AcDb3dSolid")]
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solid3d>))]
    public partial class Solid3d : Entity
    {
        /// <summary>
        /// Passes the native pointer and autoDelete flag to Entity; Slice also uses this
        /// constructor to wrap the negative half it receives.
        /// </summary>
        protected internal Solid3d(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }
        /// <summary>
        /// Casts the stored UnmanagedObject handle to the typed native solid pointer that the slice
        /// call needs as its first argument.
        /// </summary>
        internal unsafe GcDb3dSolid* GetImpObj()
        {
            return (GcDb3dSolid*)this.UnmanagedObject.ToPointer();
        }
        /// <summary>
        /// Asks for no negative half, so only this solid is changed, and the Solid3d returned by
        /// the two-argument overload is ignored.
        /// </summary>
        public virtual void Slice(Solvania.Renvevel.DatabaseServices.Surface surface)
        {
            this.Slice(surface, false);
        }
        /// <summary>
        /// The plane form of the single-argument slice. It passes false for the same reason and
        /// discards the result.
        /// </summary>
        public virtual void Slice(Solvania.Renvevel.Geometry.Plane plane)
        {
            this.Slice(plane, false);
        }
        /// <summary>
        /// Cuts the solid with the surface; the part on the negative side comes back as a new solid
        /// when asked for, else null.
        /// </summary>
        public virtual unsafe Solid3d Slice(Solvania.Renvevel.DatabaseServices.Surface surface, bool negativeHalfToo)
        {
            // Receives the negative half through its address. It is read only after the native
            // call and Interop.Check have returned.
            GcDb3dSolid* negHalf;
            // The status from the native slice goes through Interop.Check before negHalf is
            // inspected, so a failing status is handled before the out pointer is used.
            Interop.Check(Module1.Db3dSolidSlice(GetImpObj(), surface.GetImpObj(), negativeHalfToo, &negHalf));
            // A null pointer means no negative half came back, and the caller gets null. Otherwise
            // the half is wrapped in a new Solid3d with autoDelete set to true.
            return negHalf == null ? null : new Solid3d(new System.IntPtr(negHalf), true);
        }
        /// <summary>
        /// Same flow as the surface overload, except the cutter pointer comes from the geometry
        /// Plane's own GetImpObj.
        /// </summary>
        public virtual unsafe Solid3d Slice(Solvania.Renvevel.Geometry.Plane plane, bool getNegHalfToo)
        {
            GcDb3dSolid* negHalf;
            Interop.Check(Module1.Db3dSolidSlice(GetImpObj(), plane.GetImpObj(), getNegHalfToo, &negHalf));
            return negHalf == null ? null : new Solid3d(new System.IntPtr(negHalf), true);
        }
        /// <summary>
        /// Returns true for every Solid3d; subclasses can override it because it is virtual.
        /// </summary>
        public virtual bool UsesGraphicsCache
        {
            get
            {
                return true;
            }
        }
    }
}
