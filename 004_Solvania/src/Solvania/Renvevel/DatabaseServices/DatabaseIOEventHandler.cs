/*
 * Delegate type for handlers receiving a sender and DatabaseIOEventArgs.
 */
#pragma warning disable 1591


namespace Solvania.Renvevel.DatabaseServices
{
    public delegate void DatabaseIOEventHandler(object sender, DatabaseIOEventArgs e);
}
