/*
 * Handler signature receiving a sender and LayerStateRenameEventArgs.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    public delegate void LayerStateRenameEventHandler(object sender, LayerStateRenameEventArgs e);
}
