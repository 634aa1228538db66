/*
 * Declares AssocCompoundActionParam, an AssocActionParam wrapper with members for reaching
 * contained params by position (indexer, ParamAtIndex), by name (ParamAtName, ParamsAtName) and by
 * ObjectId (AddParam, RemoveParam). It also exposes OwnedParams and ParamCount. The constructor
 * disposes its base and throws, and every other member throws Runtime.Exception with
 * ErrorStatus.NotImplementedYet, so none of these lookups returns a value.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocCompoundActionParam>))]
    [Wrapper("AcDbAssocCompoundActionParam")]
    public class AssocCompoundActionParam : AssocActionParam
    {
        /// <summary>
        /// Plain cast of UnmanagedObject to the typed native pointer. A zero handle gives a null
        /// pointer.
        /// </summary>
        internal unsafe GcDbAssocCompoundActionParam* GetImpObj()
        {
            return (GcDbAssocCompoundActionParam*)this.UnmanagedObject.ToPointer();
        }
        protected internal AssocCompoundActionParam(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            :base(unmanagedObjPtr, autoDelete)
        {
            // Because the throw precedes any assignment, bSuccess stays false and
            // base.Dispose(true) always runs before the exception propagates.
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
        /// Read-only int indexer. It performs no bounds check, because the getter throws for every
        /// index, negative ones included.
        /// </summary>
        public ObjectId this[
            int index]
        {
            get
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
        
        /// <summary>
        /// The alsoEraseThem flag is marshalled as one byte, but the body throws before reading it.
        /// </summary>
        public void RemoveAllParams([MarshalAs(UnmanagedType.U1)] bool alsoEraseThem)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Returns an int for the added ObjectId, but only after a throw-free body, which this is
        /// not. It throws for any id.
        /// </summary>
        public int AddParam(ObjectId paramId)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        public void RemoveParam(ObjectId paramId, [MarshalAs(UnmanagedType.U1)] bool alsoEraseIt)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Returns a whole collection for a name, whereas ParamAtName returns a single ObjectId.
        /// Both throw.
        /// </summary>
        public ObjectIdCollection ParamsAtName(string paramName)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        public ObjectId ParamAtName(string paramName)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        /// <summary>
        /// Overload that adds an index to the name lookup. It throws for any name or index.
        /// </summary>
        public ObjectId ParamAtName(string paramName, int index)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        public ObjectId ParamAtIndex(int index)
        {
            throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
        }
        
        public ObjectIdCollection OwnedParams
        {
            get
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
        
        public int ParamCount
        {
            get
            {
                throw new Runtime.Exception(ErrorStatus.NotImplementedYet);
            }
        }
    }
}
