/*
 * Wraps a native hatch entity and describes one boundary loop of a hatch. Hatch reaches its native
 * object by casting the wrapper's unmanaged pointer, and its public members forward to native
 * calls on that pointer. HatchLoop records a loop type plus one of two storage forms, a
 * bulge-vertex polyline or a collection of 2D curves. Each constructor fills only one of the two,
 * and the other stays null.
 */
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.ComponentModel;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Geometry;
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;
using System.ComponentModel;
using System.Security;
using Solvania.Renvevel.Internal;

namespace Solvania.Renvevel.DatabaseServices
{
    [TypeDescriptionProvider(typeof(TypeDescriptionProvider<Hatch>))]
    [Wrapper("AcDbHatch")]
    public class Hatch : Entity
    {
        /// <summary>
        /// Reinterprets the wrapper's unmanaged pointer as the native hatch type, which the native
        /// calls below receive.
        /// </summary>
        internal unsafe GcDbHatch* GetImpObj()
        {
            return (GcDbHatch*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// The pointer and the autoDelete flag go unchanged to the base wrapper, which keeps them
        /// for the wrapper's lifetime.
        /// </summary>
        protected internal Hatch(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }
        public unsafe void RemoveAssociatedObjectIds()
        {
            NativeMethods.remAssociatedObjectIds(GetImpObj());
        }

        /// <summary>
        /// Write-only, since no getter is declared, so the colour cannot be read back through this
        /// property. The Color wrapper's own native pointer is what crosses to native code.
        /// </summary>
        public unsafe Color BackgroundColor
        {
            set
            {
                NativeMethods.setBackgroundColor(GetImpObj(), value.GetImpObj());
            }
        }
        private void SetReactors(bool bAdd)
        {
        }
    }
    public sealed class HatchLoop
    {
        private Curve2dCollection m_curves;
        private HatchLoopTypes m_loopType;
        private BulgeVertexCollection m_polyline;

        public HatchLoop(HatchLoopTypes loopType)
        {
            m_loopType = loopType;
            // Tested as a flag, so a type with the Polyline bit set gets a bulge-vertex list even
            // when other bits are set too. Any other type gets a curve list.
            if ((loopType & HatchLoopTypes.Polyline) == HatchLoopTypes.Polyline)
                m_polyline = new BulgeVertexCollection();
            else
                m_curves = new Curve2dCollection();
        }

        /// <summary>
        /// Wraps an existing native edge array, and the false passed on keeps the collection from
        /// owning it. The Polyline flag is not consulted here, so Polyline stays null.
        /// </summary>
        internal unsafe HatchLoop(int loopType, NativeBlock040* edgePtrs)
        {
            m_loopType = (HatchLoopTypes)loopType;
            m_curves = new Curve2dCollection(new IntPtr(edgePtrs), false);
        }

        /// <summary>
        /// Builds the vertex list from the native vertex and bulge arrays, so Curves stays null for
        /// loops made this way.
        /// </summary>
        internal unsafe HatchLoop(int loopType, NativeBlock046* verts, NativeBlock079* bulges)
        {
            m_polyline = new BulgeVertexCollection(verts, bulges);
            m_loopType = (HatchLoopTypes)loopType;
        }

        public Curve2dCollection Curves { get => m_curves; }

        /// <summary>
        /// Derived from the stored type on each read. For loops built by the public constructor it
        /// agrees with which of Curves or Polyline is non-null.
        /// </summary>
        public bool IsPolyline 
        { [return: MarshalAs(UnmanagedType.U1)]
            get => (m_loopType & HatchLoopTypes.Polyline) == HatchLoopTypes.Polyline; 
        }
        public HatchLoopTypes LoopType { get => m_loopType; }
        public BulgeVertexCollection Polyline { get => m_polyline; }
    }
}
