/*
 * Delegate type for handlers taking a sender and IdMappingEventArgs.
 */
#pragma warning disable 1591


namespace Solvania.Renvevel.DatabaseServices
{
    public delegate void IdMappingEventHandler(object sender, IdMappingEventArgs e);
}
