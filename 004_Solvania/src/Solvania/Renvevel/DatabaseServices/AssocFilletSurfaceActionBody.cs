/*
 * Wraps a native fillet-surface action body on top of AssocSurfaceActionBody. It reaches the
 * native object through a typed reinterpretation of the inherited UnmanagedObject pointer. The
 * constructor forwards the pointer and ownership flag to the base and disposes the base wrapper
 * through a try/finally guard if it does not complete. The radius appears both as a double
 * property and as a Get/Set pair that adds an expression and an evaluator id string. Hint points
 * are written together with a view direction but read back without one. The trim mode is exposed
 * as a FilletTrimMode property, and the static factory takes two input surfaces, each with its own
 * pick point.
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

    [Solvania.Renvevel.Runtime.Wrapper("AcDbAssocFilletSurfaceActionBody")] 
    [System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solvania.Renvevel.DatabaseServices.AssocFilletSurfaceActionBody>))]
    public unsafe class AssocFilletSurfaceActionBody : Solvania.Renvevel.DatabaseServices.AssocSurfaceActionBody
    {
        
        /// <summary>
        /// The new modifier hides the base accessor, and the unchecked cast assumes the
        /// fillet-surface native type.
        /// </summary>
        internal new unsafe GcDbAssocFilletSurfaceActionBody* GetImpObj()
        {
            return (GcDbAssocFilletSurfaceActionBody*)this.UnmanagedObject.ToPointer();
        }
        
        protected internal AssocFilletSurfaceActionBody(System.IntPtr unmanagedObjPtr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete) : 
                base(unmanagedObjPtr, autoDelete)
        {
            // The finally block checks this flag and, while it is false, disposes the base wrapper
            // before the constructor's exception propagates.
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
        /// Returns only the points. The viewDir passed to SetHintPoints has no getter counterpart
        /// here.
        /// </summary>
        public Solvania.Renvevel.Geometry.Point3d[] GetHintPoints()
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Takes the hint points and a view direction in one call, so the two are set together
        /// rather than separately.
        /// </summary>
        public void SetHintPoints(Solvania.Renvevel.Geometry.Point3d[] hintPoints, Solvania.Renvevel.Geometry.Vector3d viewDir)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// The out strings pair the returned radius with the expression and evaluatorId that
        /// SetRadius accepts.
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
        /// Delivers four values through out parameters (a point, a direction, a center point and a
        /// normal) instead of returning a single value.
        /// </summary>
        public void GetFilletHandleData(out Solvania.Renvevel.Geometry.Point3d pt, out Solvania.Renvevel.Geometry.Vector3d dir, out Solvania.Renvevel.Geometry.Point3d cenPt, out Solvania.Renvevel.Geometry.Vector3d normal)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Each input surface id is followed by its own pick point (inputSurfaceId1 with pickPt1,
        /// inputSurfaceId2 with pickPt2). The radius, trimMode, viewDir and the one-byte bEnable
        /// flag follow them.
        /// </summary>
        public static Solvania.Renvevel.DatabaseServices.ObjectId CreateInstance(Solvania.Renvevel.DatabaseServices.ObjectId resultingSurfaceId, Solvania.Renvevel.DatabaseServices.ObjectId inputSurfaceId1, Solvania.Renvevel.Geometry.Point3d pickPt1, Solvania.Renvevel.DatabaseServices.ObjectId inputSurfaceId2, Solvania.Renvevel.Geometry.Point3d pickPt2, double radius, Solvania.Renvevel.DatabaseServices.FilletTrimMode trimMode, Solvania.Renvevel.Geometry.Vector3d viewDir, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bEnable)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Gives property access to the same FilletTrimMode type that CreateInstance takes as
        /// trimMode.
        /// </summary>
        public Solvania.Renvevel.DatabaseServices.FilletTrimMode TrimMode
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
