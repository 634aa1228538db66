/*
 * Managed wrapper for a native graphics model, together with a static graphics kernel pointer that
 * is shared by every Model and recorded by one of the two factory methods.
 */
using System;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsSystem
{
    [Wrapper("AcGsModel")]
    public unsafe partial class Model : DisposableWrapper
    { 
        internal GcGsModelEx* GetImpObj()
        {
            return (GcGsModelEx*)UnmanagedObject.ToPointer();
        }
        protected internal Model(IntPtr unmanagedPointer, bool autoDelete) 
            : base(unmanagedPointer, autoDelete) { }
        
        /// <summary>
        /// Class-wide, not per instance: each call to the three-argument Create overwrites it, and
        /// the two-argument Create leaves it unchanged.
        /// </summary>
        private static IntPtr m_pGraphicsKernelPointer;

        public static Model Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete, IntPtr graphicsKernelPointer)
        {
            m_pGraphicsKernelPointer = graphicsKernelPointer;
            return new Model(unmanagedPointer, autoDelete); 
        }

        public static Model Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
        {
            return new Model(unmanagedPointer, autoDelete); 
        }
    }
}
