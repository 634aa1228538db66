/*
 * Lets an object expose a settable Parent, typed as plain object.
 */
#pragma warning disable 1591


namespace Solvania.Renvevel.DatabaseServices
{
    public interface ISubObject
    {
        object Parent { get; set; }
    }
}
