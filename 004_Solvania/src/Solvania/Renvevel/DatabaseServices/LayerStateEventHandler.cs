/*
 * Handler signature receiving a sender and LayerStateEventArgs.
 */
namespace Solvania.Renvevel.DatabaseServices
{
    public delegate void LayerStateEventHandler(object sender, LayerStateEventArgs e);
}
