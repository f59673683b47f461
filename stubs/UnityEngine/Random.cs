// Stand-in for UnityEngine.Random: seeded pseudo-random numbers.
namespace UnityEngine
{
    public static class Random
    {
        /// <summary>
        /// The seed is fixed at 1, so every run gives the same numbers; Unity seeds from the time
        /// at startup.
        /// </summary>
        private static System.Random rng = new System.Random(1);

        public static float Range(float min, float max) => min + (float)rng.NextDouble() * (max - min);

        public static int Range(int min, int max) => max <= min ? min : rng.Next(min, max);
    }
}
