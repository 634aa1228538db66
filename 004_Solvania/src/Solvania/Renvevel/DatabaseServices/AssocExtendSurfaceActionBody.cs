/*
 * Wraps a native extend-surface action body on top of AssocPathBasedSurfaceActionBody. It reaches
 * the native object through a typed reinterpretation of the inherited UnmanagedObject pointer.
 * Construction forwards the pointer and ownership flag to the base and uses a try/finally guard
 * that disposes the base wrapper if the body does not complete. A single distance is exposed both
 * as a double property and as a Get/Set pair carrying an expression and an evaluator id string. A
 * static factory takes the resulting surface id, the edges to extend and a
 * Surface.EdgeExtensionType option.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    using Solvania.Renvevel.Geometry;
    using Solvania.Renvevel.Runtime;
    using Solvania.Renvevel.ComponentModel;
    using System;
    using System.ComponentModel;
    using System.Reflection.Emit;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Diagnostics.CodeAnalysis;

    [Solvania.Renvevel.Runtime.Wrapper("AcDbAssocExtendSurfaceActionBody")] 
    [System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solvania.Renvevel.DatabaseServices.AssocExtendSurfaceActionBody>))]
    public unsafe class AssocExtendSurfaceActionBody : Solvania.Renvevel.DatabaseServices.AssocPathBasedSurfaceActionBody
    {
        
        /// <summary>
        /// Hides the base accessor with new. The cast is unchecked and assumes the extend-surface
        /// native type.
        /// </summary>
        internal new unsafe GcDbAssocExtendSurfaceActionBody* GetImpObj()
        {
            return (GcDbAssocExtendSurfaceActionBody*)this.UnmanagedObject.ToPointer();
        }
        
        protected internal AssocExtendSurfaceActionBody(System.IntPtr unmanagedObjPtr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete) : 
                base(unmanagedObjPtr, autoDelete)
        {
            // If this flag is still false when the finally block runs, the base wrapper is
            // disposed before the exception leaves the constructor.
            bool isConstructorValid = false;
            try
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
            }
            finally
            {
                if (!isConstructorValid)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// The out strings pair the returned distance with the expression and evaluatorId that
        /// SetDistance accepts.
        /// </summary>
        public double GetDistance(out string expression, out string evaluatorId)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        public void SetDistance(double distance, string expression, string evaluatorId)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// extendOption uses the nested Surface.EdgeExtensionType enum, whose members are pinned to
        /// 0 and 1. The edges come as EdgeRef values rather than the FullSubentityPath arrays the
        /// chamfer and fillet factories use.
        /// </summary>
        public static Solvania.Renvevel.DatabaseServices.ObjectId CreateInstance(Solvania.Renvevel.DatabaseServices.ObjectId resultingSurfaceId, Solvania.Renvevel.DatabaseServices.EdgeRef[] extendEdges, double distance, Solvania.Renvevel.DatabaseServices.Surface.EdgeExtensionType extendOption, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enabled)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        public double Distance
        {
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
            }
            set
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
            }
        }
    }
}
