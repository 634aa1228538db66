/*
 * Declares AssocPathBasedSurfaceActionBody, which sits between AssocSurfaceActionBody and
 * AssocBlendSurfaceActionBody. It has members for input paths, given as edge arrays or PathRef
 * arrays, for input points as VertexRef arrays, and for the ObjectId collections of path and
 * vertex params. Its constructor, methods and getters all throw Runtime.Exception with
 * ErrorStatus.NotImplementedYet. The throw from AssocParamBasedActionBody's constructor comes
 * first.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocPathBasedSurfaceActionBody>))]
    [Wrapper("AcDbAssocPathBasedSurfaceActionBody")]
    public class AssocPathBasedSurfaceActionBody : AssocSurfaceActionBody
    {
        internal unsafe GcDbAssocPathBasedSurfaceActionBody* GetImpObj()
        {
            return (GcDbAssocPathBasedSurfaceActionBody*)this.UnmanagedObject.ToPointer();
        }
        protected internal AssocPathBasedSurfaceActionBody(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            :base(unmanagedObjPtr, autoDelete)
        {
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
        /// Takes no arguments and throws, so no param is removed.
        /// </summary>
        public void RemoveAllPathParams()
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        public void RemoveAllVertexParams()
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// The out parameter is a three-level jagged array, one level deeper than the EdgeRef[][]
        /// that SetInputPaths accepts. It stays unassigned because the method throws.
        /// </summary>
        public void GetInputPaths(out EdgeRef[][][] paths)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// The two overloads take EdgeRef[][] and PathRef[]. A bare null argument converts to both,
        /// so the call does not compile without a cast.
        /// </summary>
        public void SetInputPaths(EdgeRef[][] edges)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        public void SetInputPaths(PathRef[] paths)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Takes an int index, but runs no range check because the body throws for every index.
        /// </summary>
        public void UpdateInputPath(int index, PathRef pathRef)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Throws for any VertexRef array, whether empty or null.
        /// </summary>
        public void SetInputPoints(VertexRef[] points)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        public VertexRef[] GetInputPoints()
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        public void MakeInputPathsDrawOnTopOfResultingSurface()
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Read-only ObjectIdCollection getter, paired with InputPathParams below. Both throw.
        /// </summary>
        public ObjectIdCollection InputVertexParams
        {
            get
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
        
        public ObjectIdCollection InputPathParams
        {
            get
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
    }
}
