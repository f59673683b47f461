/*
 * Shows total reserved memory in whole megabytes, refreshed about once per second; Awake disables
 * the object unless the FPS counter setting is on.
 */
using UnityEngine;
using Dallato;

namespace Assets.Code.Utils
{
    public class MemoryDisplay : MonoBehaviour
    {
        public TextContent displayText;

        private static int ONE_MB = 1048576;
        private float dt = 0f;

        void Awake()
        {
            gameObject.SetActive(Config.FpsCounterEnabled);
        }

        void Update()
        {
            dt += Time.deltaTime;
            if (dt >= 1.0f)
            {
                // Subtracting one second keeps the leftover time, so refreshes don't drift.
                dt--;
                var total = UnityEngine.Profiling.Profiler.GetTotalReservedMemoryLong();
                displayText.text = (total / ONE_MB) + " MB";
            }
        }
    }
}
