/*
 * Holds four integers from the proto for adapting quality to the measured frame rate: a stability
 * level, a sample count, a lower FPS threshold and a maximum offset above the target FPS. The
 * values are copied without checks.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Setting
{
    /// <summary>How the game adapts its quality level to the frame rate it measures.</summary>
    public class QualityAdaptContentModel
    {
        public QualityAdaptContentModel(QualityAdaptProto msg)
        {
            RequiredStabilityLevel = msg.requiredStabilityLevel;
            NumberOfSamplesToAdopt = msg.numberOfSamplesToAdopt;
            LowerFPSThreshold = msg.lowerFPSThreshold;
            UpperTargetFPSMaxOffset = msg.UpperTargetFPSMaxOffset;
        }

        public int RequiredStabilityLevel { get; private set; }
        public int NumberOfSamplesToAdopt { get; private set; }
        public int LowerFPSThreshold { get; private set; }
        public int UpperTargetFPSMaxOffset { get; private set; }
    }
}
