// Stand-in for UnityEngine.Profiling.Profiler: memory figures of the running process.
namespace UnityEngine.Profiling
{
    public static class Profiler
    {
        public static long GetTotalReservedMemoryLong() => System.GC.GetTotalMemory(false);
    }
}
