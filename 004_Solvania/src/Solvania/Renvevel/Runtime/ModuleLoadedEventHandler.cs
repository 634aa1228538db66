/*
 * Handler type for what OdMgDynamicLinkerReactor.Notify fires on event bit 1 (FireModuleLoaded),
 * carrying the module file name.
 */
namespace Solvania.Renvevel.Runtime {
    public delegate void ModuleLoadedEventHandler(object sender, DynamicLinkerEventArgs e);
}
