// Stand-in for UnityEngine.SystemInfo: fixed figures of a mid-range phone; the host may change them.
namespace UnityEngine
{
    public static class SystemInfo
    {
        public static string deviceModel { get; set; } = "Stand-in phone";
        public static string operatingSystem { get; set; } = "Android OS 10 / API-29";
        public static int systemMemorySize { get; set; } = 3072;
        public static int graphicsMemorySize { get; set; } = 1024;
        public static int graphicsShaderLevel { get; set; } = 45;
        public static int processorCount { get; set; } = 8;
        public static int processorFrequency { get; set; } = 2000;
    }
}
