// Stand-in for UnityEngine.QualitySettings: the chosen quality level is kept; nothing renders.
namespace UnityEngine
{
    public static class QualitySettings
    {
        public static int vSyncCount { get; set; }

        public static void SetQualityLevel(int index, bool applyExpensiveChanges) => level = index;

        private static int level;
    }
}
