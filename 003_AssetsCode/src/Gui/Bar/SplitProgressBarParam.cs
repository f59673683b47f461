/*
 * Immutable pair of a split position and a maximum value for a progress bar, both set once in the
 * constructor.
 */
namespace Assets.Code.Gui.Bar
{
    public class SplitProgressBarParam
    {
        public float Position { get; private set; }
        public float MaxValue { get; private set; }

        public SplitProgressBarParam(float position, float maxValue)
        {
            Position = position;
            MaxValue = maxValue;
        }
    }
}
