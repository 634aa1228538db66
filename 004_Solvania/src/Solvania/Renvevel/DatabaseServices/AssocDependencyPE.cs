/*
 * Declares the abstract RXObject wrapper AssocDependencyPE. Its one abstract member,
 * AllowsDependencies, takes a DBObject and a write flag marshalled as one byte. The constructor
 * disposes the base and then throws Runtime.Exception with ErrorStatus.NotImplementedYet, so no
 * subclass instance can finish construction.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocDependencyPE>))]
    [Wrapper("AcDbAssocDependencyPE")]
    public abstract class AssocDependencyPE : RXObject
    {
        /// <summary>
        /// Abstract, so each subclass supplies the answer for the given object and write flag.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public abstract bool AllowsDependencies(DBObject dbObj, [MarshalAs(UnmanagedType.U1)] bool isWriteDependency);
        internal unsafe GcDbAssocDependencyPE* GetImpObj()
        {
            return (GcDbAssocDependencyPE*)this.UnmanagedObject.ToPointer();
        }
        protected internal AssocDependencyPE(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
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
    }
}
