/*
 * Handler signature taking the sender and a VariableChangedEventArgs.
 */
namespace Solvania.Renvevel.Runtime {
    public delegate void VariableChangedEventHandler(object sender, VariableChangedEventArgs e);
}
