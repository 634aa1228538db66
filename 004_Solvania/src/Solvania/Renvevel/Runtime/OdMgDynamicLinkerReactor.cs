using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Solvania.Renvevel.Runtime {
    /// <summary>
    /// Opaque placeholder; Size must equal the native object's 24 bytes.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal unsafe struct OdMgDynamicLinkerReactor
    {
        private long storage;

        /// <summary>
        /// The root that keeps the reactor's DynamicLinker, after the vtable pointer.
        /// </summary>
        internal static DynamicLinkerRoot* Root(OdMgDynamicLinkerReactor* reactor) => (DynamicLinkerRoot*)((byte*)reactor + 8);

        /// <summary>
        /// The engine's linker tells the reactor of a module event; the reactor raises it on its
        /// DynamicLinker when the event's bit is set.
        /// </summary>
        internal static void Notify(OdMgDynamicLinkerReactor* reactor, int eventBit, string fileName)
        {
            if ((Module1.GetLinkerReactorEvents(reactor) & eventBit) == 0)
                return;
            DynamicLinker linker = Module1.GetDynamicLinker(Root(reactor));
            DynamicLinkerEventArgs e = new DynamicLinkerEventArgs(fileName);
            switch (eventBit)
            {
                case 1: linker.FireModuleLoaded(e); break;
                case 2: linker.FireModuleLoadAborted(e); break;
                case 4: linker.FireModuleLoading(e); break;
                case 8: linker.FireModuleUnloadAborted(e); break;
                case 16: linker.FireModuleUnloaded(e); break;
                case 32: linker.FireModuleUnloading(e); break;
            }
        }
    }
}
