/*
 * Handler type for what OdMgDynamicLinkerReactor.Notify fires on event bit 4 (FireModuleLoading),
 * carrying the module file name.
 */
namespace Solvania.Renvevel.Runtime {
    public delegate void ModuleLoadingEventHandler(object sender, DynamicLinkerEventArgs e);
}
