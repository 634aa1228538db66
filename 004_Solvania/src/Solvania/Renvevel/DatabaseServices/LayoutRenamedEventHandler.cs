/*
 * Handler signature receiving a sender and LayoutRenamedEventArgs.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    public delegate void LayoutRenamedEventHandler(object sender, LayoutRenamedEventArgs e);
}
