/*
 * Handler type for what OdMgDynamicLinkerReactor.Notify fires on event bit 8
 * (FireModuleUnloadAborted), carrying the module file name.
 */
namespace Solvania.Renvevel.Runtime {
    public delegate void ModuleUnloadAbortedEventHandler(object sender, DynamicLinkerEventArgs e);
}
