namespace Assets.Code.Model.Events.ShortEvents
{
    /// <summary>Where a threshold mark stands on the progress bar, and the points it needs.</summary>
    public class ShortEventThresholdBarPosition
    {
        public ShortEventThresholdBarPosition(float position, int progressRequired)
        {
            Position = position;
            ProgressRequired = progressRequired;
        }

        public float Position { get; private set; }

        public int ProgressRequired { get; private set; }
    }
}
