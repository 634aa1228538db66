using Solvania.Renvevel.Runtime;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Array parameters object. This object is the one that contains all the parameters that define the behavior of the array. 
    /// The array created from this object may represent a rectangular array, an array of objects along a path or a polar array. 
    /// It will depend on the type specified when the object was constructed.
    /// </summary>
    [Wrapper("AcDbAssocArrayParameters")]
    [TypeDescriptionProvider(typeof(Solvania.Renvevel.ComponentModel.TypeDescriptionProvider<AssocArrayParameters>))]
    public abstract class AssocArrayParameters : RXObject
    {
        /// <summary>
        /// Reinterprets the handle as the native array parameters object with no check.
        /// </summary>
        internal unsafe GcDbAssocArrayParameters* GetImpObj()
        {
            return (GcDbAssocArrayParameters*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Null until setOwner is called. The constructor also sets it to null explicitly.
        /// </summary>
        private AssocArray mOwner;

        /// <summary>
        /// Each call replaces the owner, and null is accepted, which detaches the parameters again.
        /// </summary>
        internal void setOwner(AssocArray owner) { mOwner = owner; }

        protected internal AssocArrayParameters(nint unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
            mOwner = null;
        }

        /// <summary>
        /// The array to which this array parameters object belongs
        /// </summary>
        public AssocArray Owner
        {
            // Returns null for parameters that were never attached to an array.
            get
            {
                return mOwner;
            }
        }
    }
}
