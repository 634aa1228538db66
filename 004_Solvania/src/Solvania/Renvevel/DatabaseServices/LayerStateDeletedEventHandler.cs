/*
 * Handler signature receiving a sender and LayerStateDeletedEventArgs.
 */
using Solvania.Renvevel.Runtime;


namespace Solvania.Renvevel.DatabaseServices
{
    public delegate void LayerStateDeletedEventHandler(object sender, LayerStateDeletedEventArgs e);
}
