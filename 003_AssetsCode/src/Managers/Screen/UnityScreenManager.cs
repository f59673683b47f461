using UnityEngine;

namespace Assets.Code.Managers.Screen
{
    /// <summary>
    /// Keeps the screen on while the game runs.
    /// </summary>
    public class UnityScreenManager : MonoBehaviour
    {
        protected virtual void Awake()
        {
            UnityEngine.Screen.sleepTimeout = SleepTimeout.NeverSleep;
        }
    }
}
