// Disable warnings concerning XML comments; 
// we default to the comments present in the unmanaged API.
#pragma warning disable 1591

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Handler signature for object erased events.
    /// </summary>
    public delegate void ObjectErasedEventHandler(object sender, ObjectErasedEventArgs e);
}
