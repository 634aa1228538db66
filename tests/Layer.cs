using Solvania.Renvevel.Runtime;

namespace Security.Tests
{
    /// <summary>Starts the layer once, as the host does, before a test uses it.</summary>
    internal static class Layer
    {
        static Layer()
        {
            ExtensionLoader.Initialize();
        }

        internal static void Start()
        {
        }
    }
}
