/*
 * Handler signature receiving a sender and LayoutCopiedEventArgs.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices{
    public delegate void LayoutCopiedEventHandler(object sender, LayoutCopiedEventArgs e);

}
