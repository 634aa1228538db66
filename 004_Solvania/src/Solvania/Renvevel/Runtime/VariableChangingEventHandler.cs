/*
 * Handler signature taking the sender and a VariableChangingEventArgs.
 */
namespace Solvania.Renvevel.Runtime {
    public delegate void VariableChangingEventHandler(object sender, VariableChangingEventArgs e);
}
