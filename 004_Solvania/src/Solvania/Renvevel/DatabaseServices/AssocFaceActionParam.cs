/*
 * Wraps a native face action parameter on top of AssocActionParam. It reaches the native object
 * through a typed reinterpretation of the inherited UnmanagedObject pointer. The constructor
 * forwards the pointer and ownership flag to the base and disposes the base wrapper through a
 * try/finally guard if it does not complete. Face references are set one FaceRef at a time,
 * optionally with read and write dependency flags, but are read back as an array. A read-only
 * property exposes a CompoundObjectId.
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

    [Solvania.Renvevel.Runtime.Wrapper("AcDbAssocFaceActionParam")] 
    [System.ComponentModel.TypeDescriptionProviderAttribute(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<Solvania.Renvevel.DatabaseServices.AssocFaceActionParam>))]
    public unsafe class AssocFaceActionParam : Solvania.Renvevel.DatabaseServices.AssocActionParam
    {
        
        /// <summary>
        /// Hides the base accessor with new. The cast assumes the face action parameter native type
        /// and is not checked.
        /// </summary>
        internal new unsafe GcDbAssocFaceActionParam* GetImpObj()
        {
            return (GcDbAssocFaceActionParam*)this.UnmanagedObject.ToPointer();
        }
        
        protected internal AssocFaceActionParam(System.IntPtr unmanagedObjPtr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete) : 
                base(unmanagedObjPtr, autoDelete)
        {
            // While this flag is false, the finally block disposes the base wrapper, so an
            // exception from the try body does not leave it undisposed.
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
        /// Get-only property: there is no setter counterpart for the CompoundObjectId.
        /// </summary>
        public Solvania.Renvevel.DatabaseServices.CompoundObjectId DependentOnCompoundObject
        {
            get
            {
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
            }
        }
        
        /// <summary>
        /// Returns an array even though each SetFaceRef overload takes a single FaceRef.
        /// </summary>
        public Solvania.Renvevel.DatabaseServices.FaceRef[] GetFaceRef()
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        public void SetFaceRef(Solvania.Renvevel.DatabaseServices.FaceRef faceRef)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Both dependency flags are marshalled as single-byte booleans. The one-argument overload
        /// above has no flags at all.
        /// </summary>
        public void SetFaceRef(Solvania.Renvevel.DatabaseServices.FaceRef faceRef, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isReadDependency, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isWriteDependency)
        {
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NotImplementedYet);
        }
    }
}
