/*
 * Forwards each sound request to the SoundManager of Game.Instance. The manager is looked up again
 * on every call and never cached, so calls always reach the manager of whichever game is current
 * at that moment.
 */
using Assets.Code.Enums;
using Assets.Code.Managers;
using Assets.Code.Model.Content;

namespace Assets.Code.Utils
{
    /// <summary>
    /// Static access to the game's SoundManager. Calls made while no game runs do nothing.
    /// </summary>
    public static class Sound
    {
        /// <summary>
        /// Null both when there is no Game instance and when the game holds no SoundManager.
        /// </summary>
        private static SoundManager Manager
        {
            get
            {
                var game = Game.Instance;
                return game != null ? game.SoundManager : null;
            }
        }

        public static void PlaySoundEffect(SoundName soundName, bool looping = false)
        {
            // Read once into a local so the null test and the call use the same manager without
            // evaluating the property twice.
            var manager = Manager;
            if (manager != null)
                manager.PlaySoundEffect(soundName, looping);
        }

        public static void StopSoundEffect(SoundName soundName)
        {
            var manager = Manager;
            if (manager != null)
                manager.StopSoundEffect(soundName);
        }

        public static void PlayAmbient(SoundContentModel ambient)
        {
            var manager = Manager;
            if (manager != null)
                manager.PlayAmbient(ambient);
        }

        public static void AmbientVolumeChange(int option)
        {
            var manager = Manager;
            if (manager != null)
                manager.AmbientVolumeChange(option);
        }

        public static void ModifyReelSound(float modifier)
        {
            var manager = Manager;
            if (manager != null)
                manager.ModifyReelSound(modifier);
        }

        /// <summary>
        /// Forwards to the manager's StopReelSound; the minigame in the name is not passed on to
        /// the manager.
        /// </summary>
        public static void StopReelSoundMinigame()
        {
            var manager = Manager;
            if (manager != null)
                manager.StopReelSound();
        }
    }
}
