/*
 * Declares CompoundObjectId, an RXObject wrapper whose constructor simply forwards the native
 * handle and autoDelete flag, along with a nested StatusType enum.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbCompoundObjectId")]
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<CompoundObjectId>))]
    public class CompoundObjectId : RXObject
    {
        internal unsafe GcDbCompoundObjectId* GetImpObj()
        {
            return (GcDbCompoundObjectId*)UnmanagedObject.ToPointer();
        }

        protected internal CompoundObjectId(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            :
            base(unmanagedObjPtr, autoDelete)
        {
        }

        /// <summary>
        /// Members take implicit values 0 through 4 in order, so Valid is 0 and
        /// CouldNotResolveTooEarly is 4. IncompatibleIdType jumps to 1000, so a range check over
        /// 0..4 leaves it out.
        /// </summary>
        public enum StatusType
        {
            Valid,
            WasLoadedNowUnloaded,
            CouldNotResolveNonTerminal,
            CouldNotResolveTerminal,
            CouldNotResolveTooEarly,
            IncompatibleIdType = 1000
        }
    }

}
