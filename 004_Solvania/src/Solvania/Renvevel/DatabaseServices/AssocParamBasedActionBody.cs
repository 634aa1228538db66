/*
 * Declares the abstract AssocActionBody subclass AssocParamBasedActionBody, with a typed native
 * pointer accessor and a constructor that always throws. AssocSurfaceActionBody,
 * AssocPathBasedSurfaceActionBody and AssocBlendSurfaceActionBody all derive from it, so this
 * throw ends construction of each of them.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocParamBasedActionBody>))]
    [Wrapper("AcDbAssocParamBasedActionBody")]
    public abstract class AssocParamBasedActionBody : AssocActionBody
    {
        internal unsafe GcDbAssocParamBasedActionBody* GetImpObj()
        {
            return (GcDbAssocParamBasedActionBody*)this.UnmanagedObject.ToPointer();
        }
        protected internal AssocParamBasedActionBody(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            :base(unmanagedObjPtr, autoDelete)
        {
            // bSuccess stays false, so base.Dispose(true) runs before the exception reaches the
            // derived constructors.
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
    }
}
