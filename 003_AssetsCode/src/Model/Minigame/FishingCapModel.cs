/*
 * Copies a fishing cap from the proto and adds two derived values.
 */
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Minigame
{
    public class FishingCapModel
    {
        public int Caught { get; }
        public int Limit { get; }
        public bool Capped { get; }
        public float ResetTimestamp { get; }
        public float Progress { get; }

        public FishingCapModel(FishingCap capInfo)
        {
            Caught = capInfo.caught;
            Limit = capInfo.limit;
            Capped = capInfo.capped;
            // Turns the relative timeToNext into a time on the Timer.TimeFromStart clock.
            ResetTimestamp = capInfo.timeToNext + Timer.TimeFromStart;
            // 3 caught of 10 gives 0.3.
            Progress = ((float)Caught) / Limit;
        }
    }
}
