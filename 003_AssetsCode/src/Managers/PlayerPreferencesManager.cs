/*
 * Keeps the player's preferences in the file "config", loading them at game start or creating and
 * saving new ones when the file is missing or fails to deserialize. Every update event from the
 * preferences writes the whole object back to the file. The stored quality level and the
 * adaptation counters are exposed for quality adaptation. While quality is not yet stabilized, the
 * public QualityLevel setter goes through a QualityAdapter.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Managers.Quality;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Utils;
using Assets.Code.Utils.Logging;
using UnityEngine;

namespace Assets.Code.Managers {
	public class PlayerPreferencesManager : AbstractGameManager, IAdaptable<QualityLevel> {
		private const string TAG = "PlayerPreferencesManager";
		private static readonly string FILE_PATH = "config";
		private PlayerPreferences preferences;
	    private QualityAdapter qualityLevelAdapter;

        public override void OnGameStarted () {
			base.OnGameStarted ();
			if (FileUtils.FileExists (FILE_PATH)) {
				try {
					preferences = FileUtils.LoadFromFile<PlayerPreferences> (FILE_PATH);
				} catch (System.Runtime.Serialization.SerializationException e) {
					Log.Exception(gameObject, TAG, "Loading PlayerPreferences serialization exception", e);
                    CreateNewPlayerPreferences();
				}
			} else {
				CreateNewPlayerPreferences();
			}
			// Subscribing before ApplyPatches means any update the patches raise is saved.
			preferences.update += OnPlayerPreferencesUpdated;
			preferences.ApplyPatches();
			// Remembered once the publisher account login succeeded, so later starts skip the
			// tap that opens it.
			Game.ZenvalorManager.onLogin += logged => { if (logged) LOGGED_TO_ZENVALOR_KEY.SetBool(true); };
		}

		private const string LOGGED_TO_ZENVALOR_KEY = "loggedToZenvalor";

		/// <summary>
		/// False until a successful login has stored the flag.
		/// </summary>
		public bool IsLoggedToZenvalor => LOGGED_TO_ZENVALOR_KEY.GetBool(false);

	    public override void OnGameModelAvailable()
	    {
	        base.OnGameModelAvailable();
	        // With stability already at the required level no adapter is created, and the
	        // QualityLevel setter writes the value directly.
	        if (!IsQualityStabilized)
	        {
                qualityLevelAdapter = new QualityAdapter(this, RequiredStabilityLevel);
	        }
        }

        private void OnPlayerPreferencesUpdated () {
			FileUtils.SaveToFile<PlayerPreferences>(preferences, FILE_PATH);
		}

        private void CreateNewPlayerPreferences()
        {
            preferences = new PlayerPreferences();
            // Saved at once so the file exists on the next start.
            OnPlayerPreferencesUpdated();
        }

        public PlayerPreferences Preferences {
			get {
				return preferences;
			}
		}

		public QualityLevel QualityLevel {
			get {
                // Parses the name stored by SetQualityLevel; Enum.Parse throws if the stored
                // string names no QualityLevel.
                return (QualityLevel) Enum.Parse(typeof (QualityLevel), preferences.QualityLevel);
			}
			set {
                // The adapter only exists when quality was not stabilized at model availability.
                if (qualityLevelAdapter != null)
                {
                    qualityLevelAdapter.SetLevel(value);
                } else {
                    SetQualityLevel(value);
                }
            }
		}

        public bool IsInitialized
        {
            get
            {
                // Null until OnGameStarted has loaded or created the preferences.
                return preferences != null;
            }
        }

        public int Flickering
	    {
	        get { return preferences.QualityAdaptationFlickering; }
	        set { this.preferences.QualityAdaptationFlickering = value; }
	    }

	    public int Stability
	    {
	        get { return preferences.QualityAdaptationStability; }
	        set { this.preferences.QualityAdaptationStability = value; }
	    }

	    public bool LastMoveWasDown
	    {
	        get { return this.preferences.QualityAdaptationLastChangeWasDown; }
	        set { this.preferences.QualityAdaptationLastChangeWasDown = value; }
	    }

        QualityLevel IAdaptable<QualityLevel>.Level
        {
            get { return QualityLevel; }
            // Unlike the public setter, this writes straight to the preferences without going
            // through the adapter.
            set { SetQualityLevel(value); }
        }

        public bool IsQualityStabilized
        {
            // For example, stability 3 with a required level of 5 is not yet stabilized.
            get { return Stability >= RequiredStabilityLevel; }
        }

        public int RequiredStabilityLevel
        {
            get { return LiveContent.Settings.QualityAdapt.RequiredStabilityLevel; }
        }

	    public String Language {
	        get { return preferences.Language; }
	        set { preferences.Language = value; }
	    }

        private void SetQualityLevel(QualityLevel level) {
	        preferences.QualityLevel = level.ToString();
	    }

	    public bool FBQualityHD
	    {
	        get { return preferences.FBQualityHD; }
	        set { preferences.FBQualityHD = value; }
	    }
    }
}
