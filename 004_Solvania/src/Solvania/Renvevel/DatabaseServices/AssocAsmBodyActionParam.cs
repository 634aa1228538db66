/*
 * Declares a managed wrapper class derived from AssocActionParam, reached through the base's
 * UnmanagedObject handle. The constructor disposes its base and then throws, so no instance
 * finishes construction. Both SetBody overloads and the DependentOnCompoundObject getter throw
 * Runtime.Exception with ErrorStatus.NotImplementedYet.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbAssocAsmBodyActionParam")]
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocAsmBodyActionParam>))]
    public class AssocAsmBodyActionParam : AssocActionParam
    {
        /// <summary>
        /// Reinterprets UnmanagedObject as a typed native pointer with no check, so a zero handle
        /// yields a null pointer.
        /// </summary>
        internal unsafe GcDbAssocAsmBodyGctionParam* GetImpObj()
        {
            return (GcDbAssocAsmBodyGctionParam*)this.UnmanagedObject.ToPointer();
        }
        protected internal AssocAsmBodyActionParam(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            :base(unmanagedObjPtr, autoDelete)
        {
            // bSuccess is never set to true because the throw comes first, so the finally block
            // always runs base.Dispose(true) before the exception leaves the constructor.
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
        
        public void SetBody(Entity entity, [MarshalAs(UnmanagedType.U1)] bool isReadDep, [MarshalAs(UnmanagedType.U1)] bool isWriteDep)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        public void SetBody(ObjectId bodyId, [MarshalAs(UnmanagedType.U1)] bool isReadDep, [MarshalAs(UnmanagedType.U1)] bool isWriteDep)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        public CompoundObjectId DependentOnCompoundObject
        {
            get
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
    }
}
