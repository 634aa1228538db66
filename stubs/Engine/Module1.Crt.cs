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

    /// The CRT's checked copy for separate buffers: a zero count copies nothing; a null destination
    /// gives 22; a null source or a destination smaller than the count clears the destination and
    /// gives 22 or 34. errno holds the code and the invalid-parameter handler runs before it returns.
    internal unsafe static int memcpy_s(void* destination, ulong destinationSize, void* source, ulong count)
    {
        if (count == 0)
            return 0;
        int code = destination == null || source == null ? 22 : destinationSize < count ? 34 : 0;
        if (code == 0)
        {
            memmove(destination, source, count);
            return 0;
        }
        if (destination != null)
            for (ulong i = 0; i < destinationSize; i++)
                ((byte*)destination)[i] = 0;
        *_errno() = code;
        _invalid_parameter_noinfo();
        return code;
    }

    // memcpy_s under the names the Module1 files import it by.
    internal unsafe static int aazo(void* d, ulong dSize, void* s, ulong count) => memcpy_s(d, dSize, s, count);
    internal unsafe static int abam(void* d, ulong dSize, void* s, ulong count) => memcpy_s(d, dSize, s, count);
    internal unsafe static int abda(void* d, ulong dSize, void* s, ulong count) => memcpy_s(d, dSize, s, count);
    internal unsafe static int abqo(void* d, ulong dSize, void* s, ulong count) => memcpy_s(d, dSize, s, count);
    internal unsafe static int acif(void* d, ulong dSize, void* s, ulong count) => memcpy_s(d, dSize, s, count);
    internal unsafe static int zel(void* d, ulong dSize, void* s, ulong count) => memcpy_s(d, dSize, s, count);
    internal unsafe static int SafeCopyBlock(void* d, ulong dSize, void* s, ulong count) => memcpy_s(d, dSize, s, count);
    internal unsafe static int SafeCopyItems(void* d, ulong dSize, void* s, ulong count) => memcpy_s(d, dSize, s, count);
    internal unsafe static int SafeCopyRecords(void* d, ulong dSize, void* s, ulong count) => memcpy_s(d, dSize, s, count);
    internal unsafe static int SafeCopySpan(void* d, ulong dSize, void* s, ulong count) => memcpy_s(d, dSize, s, count);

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
