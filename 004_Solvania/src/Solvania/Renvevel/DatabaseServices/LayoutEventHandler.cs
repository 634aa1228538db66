/*
 * Handler signature receiving a sender and LayoutEventArgs.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    public delegate void LayoutEventHandler(object sender, LayoutEventArgs e);
}
