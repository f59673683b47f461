using System.Collections.Generic;

namespace Assets.Code.Gui.Bar
{
    /// <summary>
    /// A progress bar made of sections: each split puts the value of its MaxValue at its Position
    /// (0 to 1) along the bar, and values between two splits fill the bar between their positions.
    /// </summary>
    public class SplitProgressBar : ProgressBar
    {
        private List<SplitProgressBarParam> splitParams = new List<SplitProgressBarParam>();

        public List<SplitProgressBarParam> SplitParams
        {
            get { return splitParams; }
            set { splitParams = value ?? new List<SplitProgressBarParam>(); CurrentValue = CurrentValue; }
        }

        public override float GetFillRatio()
        {
            float previousPosition = 0f;
            float previousValue = MinValue;
            foreach (var split in splitParams)
            {
                if (CurrentValue <= split.MaxValue)
                {
                    float span = split.MaxValue - previousValue;
                    float part = span <= 0f ? 1f : (CurrentValue - previousValue) / span;
                    return previousPosition + (split.Position - previousPosition) * System.Math.Max(0f, part);
                }
                previousPosition = split.Position;
                previousValue = split.MaxValue;
            }
            return splitParams.Count > 0 ? 1f : base.GetFillRatio();
        }
    }
}
