/*
 * Wraps a native edge-fillet action body for managed code. It derives from AssocSurfaceActionBody,
 * whereas the chamfer wrapper derives from the path-based variant. The typed native pointer comes
 * from reinterpreting the inherited UnmanagedObject. The constructor forwards the pointer and
 * ownership flag to the base and disposes the base wrapper through a try/finally guard if
 * construction does not complete. One radius value is exposed both as a double property and as a
 * Get/Set pair that also carries an expression and an evaluator id string.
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

    [System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solvania.Renvevel.DatabaseServices.AssocEdgeFilletActionBody>))]
    [Solvania.Renvevel.Runtime.Wrapper("AcDbAssocEdgeFilletActionBody")] 
    public unsafe class AssocEdgeFilletActionBody : Solvania.Renvevel.DatabaseServices.AssocSurfaceActionBody
    {
        
        /// <summary>
        /// Hides the base accessor with new. The unchecked cast assumes UnmanagedObject points at
        /// the fillet native type.
        /// </summary>
        internal new unsafe GcDbAssocEdgeFilletActionBody* GetImpObj()
        {
            return (GcDbAssocEdgeFilletActionBody*)this.UnmanagedObject.ToPointer();
        }
        
        protected internal AssocEdgeFilletActionBody(System.IntPtr unmanagedObjPtr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete) : 
                base(unmanagedObjPtr, autoDelete)
        {
            // Still false when the finally block runs after an exception, which makes the base
            // wrapper dispose itself before the exception leaves the constructor.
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
        /// The out strings return the expression and evaluatorId that SetRadius accepts as its
        /// second and third arguments.
        /// </summary>
        public double GetRadius(out string expression, out string evaluatorId)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        public void SetRadius(double radius, string expression, string evaluatorId)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Unlike the chamfer factory, this one takes no base-face SubentityId, only the edge
        /// paths, one radius and an enable flag marshalled as a single byte.
        /// </summary>
        public static Solvania.Renvevel.DatabaseServices.ObjectId CreateInstance(Solvania.Renvevel.DatabaseServices.FullSubentityPath[] filletEdges, double radius, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enable)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        public double Radius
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
