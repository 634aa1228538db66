/*
 * Contract for an extension, which must provide an Initialize call and a Terminate call.
 */
namespace Solvania.Renvevel.Runtime {
    public interface IExtensionApplication
    {
        void Initialize();
        void Terminate();
    }
}
