// Stand-in for the native engine's memory (not rebuilt here): a native object is allocated memory, a
// value set on it is kept in one table keyed by the object's address and the member, and reference
// counts count. The engine stubs in this folder share it.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal static unsafe class EngineState
{
    private static readonly object Gate = new object();
    private static readonly Dictionary<ulong, int> RefCounts = new Dictionary<ulong, int>();
    private static readonly Dictionary<ulong, int> Sizes = new Dictionary<ulong, int>();
    private static readonly Dictionary<(ulong, string), object> Values = new Dictionary<(ulong, string), object>();

    internal static void* Allocate(ulong size)
    {
        int bytes = (int)Math.Max(size, 8UL);
        IntPtr p = Marshal.AllocHGlobal(bytes);
        for (int i = 0; i < bytes; i++)
            ((byte*)p)[i] = 0;
        lock (Gate)
        {
            RefCounts[(ulong)p] = 1;
            Sizes[(ulong)p] = bytes;
        }
        return (void*)p;
    }

    internal static void Free(void* p)
    {
        if (p == null)
            return;
        lock (Gate)
        {
            RefCounts.Remove((ulong)p);
            Sizes.Remove((ulong)p);
        }
        Forget(p);
        Marshal.FreeHGlobal((IntPtr)p);
    }

    /// A new object with the memory and the values of the given one.
    internal static void* Clone(void* p)
    {
        int bytes;
        lock (Gate)
            bytes = Sizes[(ulong)p];
        void* copy = Allocate((ulong)bytes);
        Buffer.MemoryCopy(p, copy, bytes, bytes);
        CopyValues(p, copy);
        // A list value is the object's own: the copy gets a list of its own.
        lock (Gate)
            foreach (var key in KeysOf(copy))
                if (Values[key] is System.Collections.IList list && !(list is Array))
                    Values[key] = Activator.CreateInstance(list.GetType(), list);
        return copy;
    }

    /// Drops the values kept for an object, as its destructor does; the memory stays with its owner.
    internal static void Forget(void* p)
    {
        lock (Gate)
            foreach (var key in KeysOf(p))
                Values.Remove(key);
    }

    /// Gives a copy the values kept for the original.
    internal static void CopyValues(void* from, void* to)
    {
        lock (Gate)
            foreach (var key in KeysOf(from))
                Values[((ulong)to, key.Item2)] = Values[key];
    }

    /// Whether two objects keep the same members with equal values (alike by the given test of a member's values, where
    /// one is given).
    internal static bool SameValues(void* a, void* b, Func<string, object, object, bool> alike = null)
    {
        lock (Gate)
        {
            var keys = KeysOf(a);
            if (keys.Count != KeysOf(b).Count)
                return false;
            foreach (var key in keys)
                if (!Values.TryGetValue(((ulong)b, key.Item2), out object value) || !(alike == null ? Equals(Values[key], value) : alike(key.Item2, Values[key], value)))
                    return false;
            return true;
        }
    }

    private static List<(ulong, string)> KeysOf(void* p)
    {
        var keys = new List<(ulong, string)>();
        foreach (var key in Values.Keys)
            if (key.Item1 == (ulong)p)
                keys.Add(key);
        return keys;
    }

    internal static int AddRef(ulong p)
    {
        lock (Gate)
        {
            RefCounts.TryGetValue(p, out int count);
            return RefCounts[p] = count + 1;
        }
    }

    /// Drops one reference; the memory is freed when the last one goes.
    internal static int Release(ulong p)
    {
        int count;
        lock (Gate)
        {
            if (!RefCounts.TryGetValue(p, out count))
                return 0;
            RefCounts[p] = --count;
        }
        if (count == 0)
            Free((void*)p);
        return count;
    }

    internal static int RefCount(ulong p)
    {
        lock (Gate)
            return RefCounts.TryGetValue(p, out int count) ? count : 0;
    }

    internal static void Set(void* obj, string member, object value)
    {
        lock (Gate)
            Values[((ulong)obj, member)] = value;
    }

    internal static T Get<T>(void* obj, string member, T fallback = default)
    {
        lock (Gate)
            return Values.TryGetValue(((ulong)obj, member), out object value) ? (T)value : fallback;
    }
}
