using System;
using Assets.Code.Model.Content.Setting;
using UnityEngine;

namespace Assets.Code.Managers.Quality
{
    /// <summary>
    /// Measures the frame rate once a second and, after NumberOfSamplesToAdopt samples, moves
    /// the quality level: down when the average is below LowerFPSThreshold, up when it comes
    /// within UpperTargetFPSMaxOffset of the target frame rate. Each move is saved in the player's
    /// preferences; once they count the quality as stabilized, onStabilized is called and the
    /// adapter removes itself.
    /// </summary>
    public class AutoQualityAdapter : MonoBehaviour
    {
        private const float SampleSeconds = 1f;

        private QualityManager qualityManager;
        private QualityAdaptContentModel settings;
        private Action onStabilized;
        private float sampleTime;
        private int sampleFrames;
        private float fpsSum;
        private int samples;

        public void Setup(QualityManager qualityManager, QualityAdaptContentModel settings, Action onStabilized)
        {
            this.qualityManager = qualityManager;
            this.settings = settings;
            this.onStabilized = onStabilized;
        }

        private void Update()
        {
            if (settings == null)
            {
                return;
            }
            sampleTime += Time.unscaledDeltaTime;
            sampleFrames++;
            if (sampleTime < SampleSeconds)
            {
                return;
            }
            fpsSum += sampleFrames / sampleTime;
            samples++;
            sampleTime = 0;
            sampleFrames = 0;
            if (samples >= Math.Max(1, settings.NumberOfSamplesToAdopt))
            {
                Adapt(fpsSum / samples);
                fpsSum = 0;
                samples = 0;
            }
        }

        private void Adapt(float averageFps)
        {
            var before = qualityManager.QualityLevel;
            if (averageFps < settings.LowerFPSThreshold)
            {
                qualityManager.DecreaseQualityLevel();
            }
            else if (averageFps >= qualityManager.TargetFPS - settings.UpperTargetFPSMaxOffset)
            {
                qualityManager.IncreaseQualityLevel();
            }
            if (qualityManager.QualityLevel == before)
            {
                return;
            }
            var preferences = Game.Instance.PlayerPreferencesManager;
            preferences.QualityLevel = qualityManager.QualityLevel;
            if (preferences.IsQualityStabilized)
            {
                onStabilized();
                Destroy(this);
            }
        }
    }
}
