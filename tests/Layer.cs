using Solvania.Renvevel.Runtime;

namespace Security.Tests
{
    /// <summary>Starts the layer once, as the host does, before a test uses it; the host's main window
    /// is made when the layer first asks for it.</summary>
    internal static class Layer
    {
        internal static System.Windows.Forms.Form MainWindow;

        static Layer()
        {
            ExtensionLoader.Initialize();
            // The host opens a drawing, which becomes the working database.
            Module1.HostOpenDrawing();
            Module1.HostMainWindow = () => (MainWindow ?? (MainWindow = new System.Windows.Forms.Form { Text = "Host" })).Handle;
        }

        internal static void Start()
        {
        }
    }
}
