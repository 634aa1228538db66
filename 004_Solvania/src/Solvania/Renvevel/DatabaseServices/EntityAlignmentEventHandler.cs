/*
 * Delegate type for handlers taking a sender and EntityAlignmentEventArgs.
 */
#pragma warning disable 1591


namespace Solvania.Renvevel.DatabaseServices
{
    public delegate void EntityAlignmentEventHandler(object sender, EntityAlignmentEventArgs e);
}
