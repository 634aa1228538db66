// Stand-in for the engine's grip-data array teardown (not rebuilt here): the elements' kept values go
// before the array block is freed.
internal static unsafe partial class NativeModule
{
    internal static void DestroyGripDataArray(NativeBlock024* array, byte* unused)
    {
        for (int i = 0; i < Module1.GeArrayLength(array); i++)
            EngineState.Forget(*(void**)Module1.GeArrayAt(array, i, sizeof(void*)));
        EngineState.Forget(array);
    }
}
