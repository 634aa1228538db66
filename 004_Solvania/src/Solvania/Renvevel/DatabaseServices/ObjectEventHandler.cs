// Disable warnings concerning XML comments; 
// we default to the comments present in the unmanaged API.
#pragma warning disable 1591
namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Handler signature for general object events.
    /// </summary>
    public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);
}
