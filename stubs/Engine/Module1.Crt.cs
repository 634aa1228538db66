// Stand-in for the C runtime pieces that the mixed-mode build linked in: they do their real work.
using System;
using System.Collections.Generic;

internal unsafe partial class Module1
{
    [ThreadStatic]
    private static int* errnoSlot;

    private static readonly List<IntPtr> ExitFunctions = new List<IntPtr>();

    internal unsafe static int* _errno()
    {
        if (errnoSlot == null)
            errnoSlot = (int*)EngineState.Allocate(sizeof(int));
        return errnoSlot;
    }

    /// The invalid-parameter handler installed here returns, so the caller goes on to return its code.
    internal static void _invalid_parameter_noinfo()
    {
    }

    internal unsafe static void* memmove(void* destination, void* source, ulong size)
    {
        byte* d = (byte*)destination, s = (byte*)source;
        if (d < s)
            for (ulong i = 0; i < size; i++)
                d[i] = s[i];
        else
            for (ulong i = size; i > 0; i--)
                d[i - 1] = s[i - 1];
        return destination;
    }

    internal unsafe static void* @new(ulong size) => EngineState.Allocate(size);

    internal unsafe static void delete(void* p, ulong size) => EngineState.Free(p);

    internal unsafe static void delete(void* p) => EngineState.Free(p);

    /// Keeps the function to run when the module unloads; RunExitFunctions runs them in reverse order.
    internal unsafe static int _atexit_m(delegate*<void> function)
    {
        lock (ExitFunctions)
            ExitFunctions.Add((IntPtr)function);
        return 0;
    }

    internal unsafe static void RunExitFunctions()
    {
        IntPtr[] functions;
        lock (ExitFunctions)
        {
            functions = ExitFunctions.ToArray();
            ExitFunctions.Clear();
        }
        for (int i = functions.Length - 1; i >= 0; i--)
            ((delegate*<void>)functions[i])();
    }
}
