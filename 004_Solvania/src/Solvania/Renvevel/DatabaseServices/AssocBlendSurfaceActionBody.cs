/*
 * Declares AssocBlendSurfaceActionBody, a subclass of AssocPathBasedSurfaceActionBody over a
 * native object behind UnmanagedObject. Continuity and bulge are exposed in two ways. Get/Set
 * method pairs also carry an expression string and an evaluator id string. Plain properties carry
 * only the value. Every member, including the constructor, throws Runtime.Exception with
 * ErrorStatus.NotImplementedYet.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocBlendSurfaceActionBody>))]
    [Wrapper("AcDbAssocBlendSurfaceActionBody")]
    public class AssocBlendSurfaceActionBody : AssocPathBasedSurfaceActionBody
    {
        /// <summary>
        /// Casts UnmanagedObject straight to the typed native pointer with no check, so a zero
        /// handle gives a null pointer.
        /// </summary>
        internal unsafe GcDbAssocBlendSurfaceGctionBody* GetImpObj()
        {
            return (GcDbAssocBlendSurfaceGctionBody*)this.UnmanagedObject.ToPointer();
        }
        protected internal AssocBlendSurfaceActionBody(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            :base(unmanagedObjPtr, autoDelete)
        {
            // The constructor of AssocParamBasedActionBody, further up the base chain, throws
            // first, so this try/finally is not reached when the class is built through its bases.
            bool bSuccess = false;
            try
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
            finally
            {
                if (!bSuccess)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// The two out strings are never assigned, since the throw ends the method first. Callers
        /// get the exception, not empty values.
        /// </summary>
        public short GetStartEdgeContinuity(out string expression, out string evaluatorId)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Takes the short value together with an expression and an evaluator id, but throws before
        /// reading any of them, so null strings raise the same exception.
        /// </summary>
        public void SetStartEdgeContinuity(short value, string expression, string evaluatorId)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        public short GetEndEdgeContinuity(out string expression, out string evaluatorId)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        public void SetEndEdgeContinuity(short value, string expression, string evaluatorId)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Same shape as the continuity getters but with a double value. It throws before either
        /// out string is assigned.
        /// </summary>
        public double GetStartEdgeBulge(out string expression, out string evaluatorId)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        public void SetStartEdgeBulge(double value, string expression, string evaluatorId)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        public double GetEndEdgeBulge(out string expression, out string evaluatorId)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        public void SetEndEdgeBulge(double value, string expression, string evaluatorId)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Both Point3d out values stay unassigned because the method throws.
        /// </summary>
        public void GetContinuityGripPoints(out Point3d startEdgePt, out Point3d endEdgePt)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Returns start and end LoftProfile through out parameters. Neither is assigned, because
        /// the body throws.
        /// </summary>
        public void GetProfiles(out LoftProfile startProfile, out LoftProfile endProfile)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Static, so it needs no instance, which matters because the constructor cannot complete.
        /// It still throws for any arguments, whatever the enable flag is.
        /// </summary>
        public static ObjectId CreateInstance(ObjectId resultingSurfaceId, LoftProfile startProfile, LoftProfile endProfile, BlendOptions blendOptions, [MarshalAs(UnmanagedType.U1)] bool enable)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Property form of the blend options, with no method counterpart in this class. Both
        /// accessors throw.
        /// </summary>
        public BlendOptions BlendOption
        {
            get
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
            set
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
        
        /// <summary>
        /// Value-only counterparts of the Get/Set edge bulge methods, with no expression or
        /// evaluator id. Both accessors throw.
        /// </summary>
        public double EndEdgeBulge
        {
            get
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
            set
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
        
        public double StartEdgeBulge
        {
            get
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
            set
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
        
        /// <summary>
        /// Value-only short counterparts of the Get/Set edge continuity methods. Getter and setter
        /// both throw.
        /// </summary>
        public short EndEdgeContinuity
        {
            get
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
            set
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
        
        public short StartEdgeContinuity
        {
            get
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
            set
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
    }
}
