/*
 * Wraps a native extruded-surface action body on top of AssocPathBasedSurfaceActionBody. It
 * reaches the native object through a typed reinterpretation of the inherited UnmanagedObject
 * pointer. The constructor forwards the pointer and ownership flag to the base and disposes the
 * base wrapper through a try/finally guard if it does not complete. Two values, height and taper
 * angle, are each exposed both as a double property and as a Get/Set pair that adds an expression
 * and an evaluator id string. The static factory takes a resulting surface id, an input PathRef, a
 * direction Vector3d and SweepOptions, and returns an ObjectId.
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

    [Solvania.Renvevel.Runtime.Wrapper("AcDbAssocExtrudedSurfaceActionBody")] 
    [System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solvania.Renvevel.DatabaseServices.AssocExtrudedSurfaceActionBody>))]
    public unsafe class AssocExtrudedSurfaceActionBody : Solvania.Renvevel.DatabaseServices.AssocPathBasedSurfaceActionBody
    {
        
        /// <summary>
        /// The new modifier hides the base accessor, and the unchecked cast assumes UnmanagedObject
        /// addresses the extruded-surface native type.
        /// </summary>
        internal new unsafe GcDbAssocExtrudedSurfaceActionBody* GetImpObj()
        {
            return (GcDbAssocExtrudedSurfaceActionBody*)this.UnmanagedObject.ToPointer();
        }
        
        protected internal AssocExtrudedSurfaceActionBody(System.IntPtr unmanagedObjPtr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete) : 
                base(unmanagedObjPtr, autoDelete)
        {
            // The finally block reads this flag and, while it is false, disposes the base wrapper
            // so a failed construction does not keep it alive.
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
        /// The out strings pair the returned taper angle with the expression and evaluatorId that
        /// SetTaperAngle accepts.
        /// </summary>
        public double GetTaperAngle(out string expression, out string evaluatorId)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        public void SetTaperAngle(double taperAngle, string expression, string evaluatorId)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Has the same out-parameter shape as GetTaperAngle, applied to the height value.
        /// </summary>
        public double GetHeight(out string expression, out string evaluatorId)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        public void SetHeight(double height, string expression, string evaluatorId)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// The extrusion direction is given as a Vector3d separate from sweepOptions, and the input
        /// profile as a single PathRef. The enable flag is marshalled as one byte.
        /// </summary>
        public static Solvania.Renvevel.DatabaseServices.ObjectId CreateInstance(Solvania.Renvevel.DatabaseServices.ObjectId resultingSurfaceId, Solvania.Renvevel.DatabaseServices.PathRef inputPath, Solvania.Renvevel.Geometry.Vector3d directionVec, Solvania.Renvevel.DatabaseServices.SweepOptions sweepOptions, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enable)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Plain double access to the height, without the expression and evaluatorId strings
        /// carried by GetHeight and SetHeight.
        /// </summary>
        public double Height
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
        
        /// <summary>
        /// Plain double access to the taper angle, the property counterpart of GetTaperAngle and
        /// SetTaperAngle.
        /// </summary>
        public double TaperAngle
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
