/*
 * Chooses and applies the Unity quality level. Once the game model is available it applies either
 * the level stored in player preferences or, when that is NONE, the highest level whose
 * content-defined minimal GPU memory the device meets. Each change sets QualitySettings and the
 * target frame rate, stores the level and raises qualityLevelChanged. If the preferences are not
 * yet stabilized, an AutoQualityAdapter is attached after loading completes, and its stabilization
 * callback writes the current level back into the preferences.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Managers.Network;
using Assets.Code.Managers.Quality;
using Assets.Code.Model.Content;
using Assets.Code.Utils.Logging;
using Dallato;
using UnityEngine;

namespace Assets.Code.Managers {
	public class QualityManager : AbstractGameManager {
		private const string TAG = "QualityManager";

		public OrderedDelegate <QualityLevel> qualityLevelChanged = new OrderedDelegate<QualityLevel>();

	    [SerializeField]
		private QualityLevel qualityLevel;

		public void IncreaseQualityLevel()
		{
            // Steps by one enum value, relying on the declaration order of QualityLevel, and stops
            // at FANTASTIC; DecreaseQualityLevel stops at FASTEST.
            if (qualityLevel < QualityLevel.FANTASTIC)
            {
                SetQualityLevel(qualityLevel + 1);
            }
			
		}

		public void DecreaseQualityLevel()
		{
            if (qualityLevel > QualityLevel.FASTEST)
            {
                SetQualityLevel(qualityLevel - 1);
            }
		}

		public void SetFBQualitySD()
		{
			SetQualityLevel(QualityLevel.SIMPLE);
		}

		public void SetFBQualityHD()
		{
			SetQualityLevel(QualityLevel.BEAUTIFUL);
		}

		public QualityLevel QualityLevel {
			get {
                return qualityLevel; }
		}

        public override void OnGameModelAvailable()
        {
            base.OnGameModelAvailable();
            Log.Info(this, TAG,SystemInfo.systemMemorySize.ToString());
            // NONE in the preferences means no level has been stored, so the device-based choice
            // is used instead.
            SetQualityLevel(Game.PlayerPreferencesManager.QualityLevel == QualityLevel.NONE ? ChooseQualityBasedOnDeviceScore() : Game.PlayerPreferencesManager.QualityLevel);
            if (!Game.PlayerPreferencesManager.IsQualityStabilized)
            {
                // The adapter is attached only after the splash screen finishes loading.
                Game.SplashScreenManager.RegisterOnLoadingComplete(InitQualityAdapter);  
            }else
            {
                Log.Info(this, TAG, "Player prefernce quality is stabilized");
            }
        }

        private void InitQualityAdapter()
        {
            Log.Info(this, TAG, "add AutoQualityAdapter ");
            gameObject.AddComponent<AutoQualityAdapter>()
            .Setup(this, LiveContent.Settings.QualityAdapt, OnQualityStabilized); 
        }
        protected override void OnDestroy()
        {
            // The delegate is dropped along with its listeners when the component is destroyed.
            qualityLevelChanged = null;
            base.OnDestroy();
        }

        internal void SetQualityLevel(QualityLevel qualityLevel) {
            Log.Info(this, TAG, "quality level changed. Current quality level " + qualityLevel.ToString());
            // The enum value is used directly as Unity's quality index, so its order must match
            // the project's quality settings; true applies the expensive changes too.
            QualitySettings.SetQualityLevel((int) qualityLevel, true);
            SetTargetFrameRate(qualityLevel);
		    // The field is set before listeners run, so a listener reading QualityLevel sees the
		    // new level.
		    this.qualityLevel = qualityLevel;
			qualityLevelChanged.Invoke (qualityLevel);
		}

		private void SetTargetFrameRate(QualityLevel qualityLevel)
        {
            // Each level's frame rate comes from live content.
            Application.targetFrameRate = LiveContent.GetQualityLevel(qualityLevel).TargetFrameRate;
        }
        
        private void AutoChooseQualityLevel()
		{
			QualityLevel qualityLevel = ChooseQualityBasedOnDeviceScore();
			SetQualityLevel(qualityLevel);
		}
		
		private QualityLevel ChooseQualityBasedOnDeviceScore()
		{

			// Unity reports graphics memory in megabytes.
			int spareSizeMB = GraphicsMemorySize;
            QualityLevel selectedLevel = QualityLevel.FASTEST;

            // Enum.GetValues yields values in ascending order, and the loop stops at the first
            // level that does not fit. With 1024 MB and thresholds of 0, 512 and 2048 MB, the
            // second level is chosen. FASTEST is kept when nothing fits.
            foreach (QualityLevel level in Enum.GetValues(typeof(QualityLevel)))
            {
                if (level == QualityLevel.NONE)
                    continue;

                if (spareSizeMB >= LiveContent.GetQualityLevel(level).MinimalGpuRam)
                {
                    selectedLevel = level;
                } else {
                    break;
                }
            }

            Log.Info (this, TAG, String.Format("Need {0} has {1} = {2} level",
                LiveContent.GetQualityLevel(selectedLevel).MinimalGpuRam, spareSizeMB, selectedLevel.ToString()));
            return selectedLevel;
		}

		public int GraphicsMemorySize{
			get{
				return SystemInfo.graphicsMemorySize;
			}
		}

		public int GraphicsShaderLevel{
			get{ 
				return SystemInfo.graphicsShaderLevel;
			}
		}

		public int ProcessorCount{
			get{
				return SystemInfo.processorCount;
			}
		}

		public int ProcessorFrequency{
			get{
				return SystemInfo.processorFrequency;
			}
		}

		public int SystemMemorySize{
			get{
				return SystemInfo.systemMemorySize;
			}
		}

		public int ScreenWidth{
			get{
				return UnityEngine.Screen.width;
			}
		}

		public int ScreenHeight{
			get{
				return UnityEngine.Screen.height;
			}
		}

		public int TargetFPS{
			get{
				return Application.targetFrameRate;
			}
		}

	    /// <summary>
	    /// Passed to AutoQualityAdapter as its stabilization callback; the preferences' setter goes
	    /// through their own adapter if one exists.
	    /// </summary>
	    public void OnQualityStabilized()
	    {
	        Log.Info(this, TAG, "quality stabilized " + qualityLevel.ToString());
	        Game.PlayerPreferencesManager.QualityLevel = qualityLevel;
        }
	}
}
