/*
 * Wraps a native edge-chamfer action body for managed code. It derives from
 * AssocPathBasedSurfaceActionBody and reaches the native object by reinterpreting the inherited
 * UnmanagedObject pointer as a typed pointer. Construction hands the pointer and the autoDelete
 * flag to the base class, and a try/finally guard disposes the base wrapper if the constructor
 * body does not complete. Two distances, base and other, are exposed twice: as plain double
 * properties, and as Get/Set method pairs that also carry an expression string and an evaluator id
 * string next to the number.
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

    /// <summary>
    /// The TypeDescriptionProvider attribute sends component-model property discovery for this type
    /// through the generic provider, and the Wrapper attribute names the native type this class
    /// mirrors.
    /// </summary>
    [System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solvania.Renvevel.DatabaseServices.AssocEdgeChamferActionBody>))]
    [Solvania.Renvevel.Runtime.Wrapper("AcDbAssocEdgeChamferActionBody")] 
    public unsafe class AssocEdgeChamferActionBody : Solvania.Renvevel.DatabaseServices.AssocPathBasedSurfaceActionBody
    {
        
        /// <summary>
        /// The new modifier hides the base GetImpObj so callers receive the chamfer-specific
        /// pointer type. The cast performs no type check, so it relies on UnmanagedObject actually
        /// addressing that native type.
        /// </summary>
        internal new unsafe GcDbAssocEdgeChamferActionBody* GetImpObj()
        {
            return (GcDbAssocEdgeChamferActionBody*)this.UnmanagedObject.ToPointer();
        }
        
        /// <summary>
        /// The pointer and the autoDelete flag pass unchanged to the base constructor. The flag is
        /// marshalled as a one-byte boolean (U1).
        /// </summary>
        protected internal AssocEdgeChamferActionBody(System.IntPtr unmanagedObjPtr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete) : 
                base(unmanagedObjPtr, autoDelete)
        {
            // The finally block disposes the base wrapper whenever this flag is still false, so an
            // exception leaving the try body releases the wrapper before the exception propagates
            // to the caller.
            bool isConstructorValid = false;
            try
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
            }
            finally
            {
                if (!isConstructorValid)
                {
                    // Dispose(true) takes the base wrapper's explicit-disposal path rather than
                    // its finalizer path.
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// The two out strings pair the returned double with the same expression and evaluatorId
        /// values that SetBaseDistance takes as arguments.
        /// </summary>
        public double GetBaseDistance(out string expression, out string evaluatorId)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        public void SetBaseDistance(double distance, string expression, string evaluatorId)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Mirrors GetBaseDistance for the second distance and has the same out-parameter shape.
        /// </summary>
        public double GetOtherDistance(out string expression, out string evaluatorId)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        public void SetOtherDistance(double distance, string expression, string evaluatorId)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// The edges arrive as an array of FullSubentityPath and the base face as a single
        /// SubentityId. The method is static and returns an ObjectId rather than a wrapper
        /// instance.
        /// </summary>
        public static Solvania.Renvevel.DatabaseServices.ObjectId CreateInstance(Solvania.Renvevel.DatabaseServices.FullSubentityPath[] chamferEdges, Solvania.Renvevel.DatabaseServices.SubentityId baseFace, double baseDistance, double otherDistance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enable)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Plain double view of the second distance, without the expression and evaluatorId strings
        /// that GetOtherDistance and SetOtherDistance carry.
        /// </summary>
        public double OtherDistance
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
        
        public double BaseDistance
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
