/*
 * Serializable store of player settings: sound, music, vibrations, measurement system, language,
 * quality adaptation state and social login flags. Every setter goes through the base UpdateValue.
 * ApplyPatches upgrades data saved by older versions by running numbered patch methods found by
 * reflection.
 */
using Assets.Code.Enums;
using System;
using System.Reflection;

namespace Assets.Code.Model
{
    [Serializable]
    public class PlayerPreferences : BaseUpdatableModel
    {
        private const bool DEFAULT_SOUND_ENABLED = true;
        private const bool DEFAULT_MUSIC_ENABLED = true;
        private const bool DEFAULT_VIBRATIONS_ENABLED = true;
        private static readonly string DEFAULT_MEASUREMENT_SYSTEM = MeasurementSystem.METRIC;

        /// <summary>
        /// Raise this when adding a patchToN method; ApplyPatches runs every step from the stored
        /// version up to this value.
        /// </summary>
        private const int currentVersion = 1;
        private const string METHOD_NAME_PREFIX = "patchTo";
        /// <summary>
        /// An object created here starts at zero, so ApplyPatches still runs patchTo1 on it.
        /// </summary>
        private int version;
        private bool soundEnabled = DEFAULT_SOUND_ENABLED;
        private bool musicEnabled = DEFAULT_MUSIC_ENABLED;
        private bool vibrationsEnabled = DEFAULT_VIBRATIONS_ENABLED;
        private string measurementSystem = DEFAULT_MEASUREMENT_SYSTEM;
        private string language;
        /// <summary>
        /// Defaults to the NONE member's name, so the quality level is kept as text rather than as
        /// the enum.
        /// </summary>
        private string qualityLevel = Enums.QualityLevel.NONE.ToString();
        private int qualityAdaptationStability;
        private bool qualityAdaptationLastChangeWasDown;
        private int qualityAdaptationFlickering;
        private bool fbQualityHD;
        private bool cancelledSocialLogin;

        public void ApplyPatches()
        {
            while (Version < currentVersion)
            {
                // Version is raised before the lookup, so from version 0 the loop asks for
                // patchTo1 and then stops at currentVersion 1. Each step is stored even when no
                // method of that name exists.
                var method = this.GetType().GetMethod(METHOD_NAME_PREFIX + ++Version);
                // GetMethod with only a name finds public methods, so patch methods must stay
                // public to be run.
                if (method != null)
                {
                    method.Invoke(this, null);
                }
            }
        }

        public void patchTo1()
        {
            Lock();

            // Resets sound and music to enabled for data saved before version 1, whatever values
            // were stored.
            SoundEnabled = true;
            MusicEnabled = true;

            Unlock();
        }

        public int Version
        {
            get { return version; }
            set { UpdateValue(ref version, value); }
        }

        public bool SoundEnabled
        {
            get { return soundEnabled; }
            set { UpdateValue(ref soundEnabled, value); }
        }

        public string MeasuremementSystem
        {
            get { return measurementSystem; }
            set { UpdateValue(ref measurementSystem, value); }
        }

        public bool VibrationsEnabled
        {
            get { return vibrationsEnabled; }
            set { UpdateValue(ref vibrationsEnabled, value); }
        }

        public bool MusicEnabled
        {
            get { return musicEnabled; }
            set { UpdateValue(ref musicEnabled, value); }
        }

        public string Language
        {
            get { return language; }
            set { UpdateValue(ref language, value); }
        }

        public string QualityLevel
        {
            get { return qualityLevel; }
            set { UpdateValue(ref qualityLevel, value); }
        }

        public int QualityAdaptationStability
        {
            get { return qualityAdaptationStability; }
            set { UpdateValue(ref qualityAdaptationStability, value); }
        }

        public bool QualityAdaptationLastChangeWasDown
        {
            get { return qualityAdaptationLastChangeWasDown; }
            set { UpdateValue(ref qualityAdaptationLastChangeWasDown, value); }
        }

        public int QualityAdaptationFlickering
        {
            get { return qualityAdaptationFlickering; }
            set { UpdateValue(ref qualityAdaptationFlickering, value); }
        }

        public bool CancelledSocialLogin
        {
            get { return cancelledSocialLogin; }
            set { UpdateValue(ref cancelledSocialLogin, value); }
        }

        public bool FBQualityHD
        {
            get { return fbQualityHD; }
            set { UpdateValue(ref fbQualityHD, value); }
        }
    }
}
