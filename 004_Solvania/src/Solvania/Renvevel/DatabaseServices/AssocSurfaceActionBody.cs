/*
 * Declares AssocSurfaceActionBody, an AssocParamBasedActionBody subclass whose members centre on a
 * resulting surface. It can look up the surface's dependency, set it, expose it through a
 * ResultingSurface property, report an IsSemiAssociative flag, and search statically for actions
 * tied to a subentity. It overrides EvaluateOverride. That override, like every other member here,
 * throws Runtime.Exception with ErrorStatus.NotImplementedYet.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocSurfaceActionBody>))]
    [Wrapper("AcDbAssocSurfaceActionBody")]
    public class AssocSurfaceActionBody : AssocParamBasedActionBody
    {
        internal unsafe GcDbAssocSurfaceActionBody* GetImpObj()
        {
            return (GcDbAssocSurfaceActionBody*)this.UnmanagedObject.ToPointer();
        }
        protected internal AssocSurfaceActionBody(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            :base(unmanagedObjPtr, autoDelete)
        {
            // The base constructor of AssocParamBasedActionBody throws before this body runs, so
            // this try/finally is not reached.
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
        /// One-flag overload. The next overload adds isWriteOnlyDependency. Both throw whatever
        /// createIfDoesNotExist is.
        /// </summary>
        public ObjectId ResultingSurfaceDep([MarshalAs(UnmanagedType.U1)] bool createIfDoesNotExist)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        public ObjectId ResultingSurfaceDep([MarshalAs(UnmanagedType.U1)] bool createIfDoesNotExist, [MarshalAs(UnmanagedType.U1)] bool isWriteOnlyDependency)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Takes a surface ObjectId plus a one-byte-marshalled flag. It throws before using either.
        /// </summary>
        public void SetResultingSurface(ObjectId surfaceId, [MarshalAs(UnmanagedType.U1)] bool isWriteOnlyDependency)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Overrides the inherited EvaluateOverride. AssocPathBasedSurfaceActionBody and
        /// AssocBlendSurfaceActionBody inherit this throwing version, since neither one overrides
        /// it.
        /// </summary>
        public override void EvaluateOverride()
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Static, so it can be called without an instance. It throws for any entity and
        /// SubentityId.
        /// </summary>
        public static ObjectIdCollection FindActionsThatAffectedTopologicalSubentity(Entity entity, SubentityId subEntityId)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        public bool IsSemiAssociative
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
        
        /// <summary>
        /// Property pair beside SetResultingSurface. The setter takes no write-only flag, and both
        /// accessors throw.
        /// </summary>
        public ObjectId ResultingSurface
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
