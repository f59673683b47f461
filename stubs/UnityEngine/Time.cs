// Stand-in for UnityEngine.Time: driven by EngineLoop, one Advance per frame.
namespace UnityEngine
{
    public static class Time
    {
        private static float scale = 1f;

        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        /// <summary>
        /// Here this equals unscaledTime, which stays fixed within a frame; Unity reads the real
        /// clock, so its value moves during a frame.
        /// </summary>
        public static float realtimeSinceStartup => unscaledTime;
        public static int frameCount { get; private set; }
        private static float levelLoadTime;

        public static float timeScale
        {
            get => scale;
            set => scale = value < 0 ? 0 : value;
        }

        internal static void Advance(float delta)
        {
            frameCount++;
            unscaledDeltaTime = delta;
            unscaledTime += delta;
            deltaTime = delta * scale;
            time += deltaTime;
        }

        internal static void LevelLoaded() => levelLoadTime = time;

        internal static void ResetTime()
        {
            time = deltaTime = unscaledTime = unscaledDeltaTime = levelLoadTime = 0;
            frameCount = 0;
            scale = 1f;
        }
    }
}
