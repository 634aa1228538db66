// Disable warnings concerning XML comments; 
// we default to the comments present in the unmanaged API.
#pragma warning disable 1591
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    /// <summary>
    /// Adds the Erased flag on top of the object carried by the base class. The private constructor
    /// passes a null object to the base.
    /// </summary>
    public class ObjectErasedEventArgs : ObjectEventArgs
    {
        private ObjectErasedEventArgs() : base(null)
        {
        }

        internal ObjectErasedEventArgs(DBObject dbObject, bool erased)
            : base(dbObject)
        {
            mErased = erased;
        }

        public bool Erased
        {
            get { return mErased; }
        }

        private bool mErased;
    }
}
