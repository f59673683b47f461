/*
 * Puts device vibration behind a player preference. Awake fetches the Android vibrator service
 * through the Unity player's current activity, and OnGameStarted loads the enabled flag from
 * player preferences. Every Vibrate overload checks that flag, while Cancel does not.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using UnityEngine;

namespace Assets.Code.Managers
{
    public class VibrationManager : AbstractGameManager 
    {
        private bool vibrationsEnabled;

        private AndroidJavaClass unityPlayer;
        private AndroidJavaObject currentActivity;
        private AndroidJavaObject vibrator;

        void Awake()
        {
            unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
            vibrator = currentActivity.Call<AndroidJavaObject>("getSystemService", "vibrator");
        }

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            vibrationsEnabled = Game.PlayerPreferencesManager.Preferences.VibrationsEnabled;
        }

        public void DisableVibrations()
        {
            // Cancel stops a vibration already running, since clearing the flag only blocks new
            // ones.
            vibrationsEnabled = false;
            Cancel();
        }

        public void EnableVibrations()
        {
            vibrationsEnabled = true;
        }

        public void Vibrate()
        {
            if(vibrationsEnabled)
                Handheld.Vibrate();
        }

        public void Vibrate(long milliseconds)
        {
            // Zero or negative durations are ignored.
            if(vibrationsEnabled && milliseconds > 0)
                vibrator.Call("vibrate", milliseconds);
        }

        /// <summary>
        /// pattern and repeat go straight to the Android Vibrator, where repeat is the index to
        /// loop from, or -1 for a single pass.
        /// </summary>
        public void Vibrate(long[] pattern, int repeat)
        {
            if (vibrationsEnabled)
                vibrator.Call("vibrate", pattern, repeat);
        }

        public void Cancel()
        {
            vibrator.Call("cancel");
        }
    }
}
