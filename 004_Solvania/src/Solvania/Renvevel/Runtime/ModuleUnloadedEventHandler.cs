/*
 * Handler type for what OdMgDynamicLinkerReactor.Notify fires on event bit 16
 * (FireModuleUnloaded), carrying the module file name.
 */
namespace Solvania.Renvevel.Runtime {
    public delegate void ModuleUnloadedEventHandler(object sender, DynamicLinkerEventArgs e);
}
