/*
 * Copies one experience animation setting from content: the experience threshold, how many stars
 * fly, and two timings, all taken as they come.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    /// <summary>How the stars fly when the player gains at least ExpNeeded experience.</summary>
    public class ExpAnimationContentModel
    {
        public ExpAnimationContentModel(ExpAnimationProto msg)
        {
            Id = msg.id;
            ExpNeeded = msg.expNeeded;
            StarsCount = msg.starsCount;
            // StartMoveTime is filled from the message's starMoveTime field.
            StartMoveTime = msg.starMoveTime;
            TimeBetweenStars = msg.timeBetweenStars;
        }

        public string Id { get; private set; }
        public int ExpNeeded { get; private set; }
        public int StarsCount { get; private set; }
        public float StartMoveTime { get; private set; }
        public float TimeBetweenStars { get; private set; }
    }
}
