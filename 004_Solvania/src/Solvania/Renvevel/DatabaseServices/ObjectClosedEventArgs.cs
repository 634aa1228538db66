// Disable warnings concerning XML comments; 
// we default to the comments present in the unmanaged API.
#pragma warning disable 1591
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    /// <summary>
    /// Adds no data of its own; it only narrows the type. The private constructor passes a null
    /// object to the base.
    /// </summary>
    public class ObjectClosedEventArgs : ObjectEventArgs
    {
        private ObjectClosedEventArgs() : base(null)
        {
        }

        internal ObjectClosedEventArgs(DBObject dbObject) : base(dbObject)
        {
        }

    }
}
