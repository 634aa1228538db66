/*
 * Handler type for what OdMgDynamicLinkerReactor.Notify fires on event bit 2
 * (FireModuleLoadAborted), carrying the module file name.
 */
namespace Solvania.Renvevel.Runtime {
    public delegate void ModuleLoadAbortedEventHandler(object sender, DynamicLinkerEventArgs e);
}
