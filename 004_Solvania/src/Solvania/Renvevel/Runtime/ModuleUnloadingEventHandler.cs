/*
 * Handler type for what OdMgDynamicLinkerReactor.Notify fires on event bit 32
 * (FireModuleUnloading), carrying the module file name.
 */
namespace Solvania.Renvevel.Runtime {
    public delegate void ModuleUnloadingEventHandler(object sender, DynamicLinkerEventArgs e);
}
