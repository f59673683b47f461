/*
 * Tracks duel booster delivery: how many are stacked, the anchors earned toward a claim, and when
 * the next one arrives. Update turns the server's relative timeToNextOne into an absolute
 * timestamp on Timer.TimeFromStart. TimeToDeliver can then count down without new messages.
 */
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Player
{
    public class DuelBoosterInfoModel : BaseUpdatableModel
    {
        float nextOneTimestamp;
        int earnedAnchors;
        int amount;

        public DuelBoosterInfoModel(int requiredAnchors, BoosterModel booster)
        {
            RequiredAnchors = requiredAnchors;
        }

        public void Update(DuelBoosterInfo duelBoosterInfoModelMsg)
        {
            Lock();
            Amount = duelBoosterInfoModelMsg.stacked;
            // For example, TimeFromStart 100 and timeToNextOne 30 give 130; at time 110,
            // TimeToDeliver reports 20.
            NextOneTimestamp = Timer.TimeFromStart + duelBoosterInfoModelMsg.timeToNextOne;
            EarnedAnchors = duelBoosterInfoModelMsg.earnedAnchors;
            Unlock();
        }

        public int RequiredAnchors { get; }

        public float NextOneTimestamp
        {
            get { return nextOneTimestamp; }
            set { UpdateValue(ref nextOneTimestamp, value); }
        }

        /// <summary>
        /// Both conditions are needed: at least one stacked booster and enough anchors, such as 3
        /// earned against 3 required.
        /// </summary>
        public bool IsReadyToClaim => Amount > 0 && EarnedAnchors >= RequiredAnchors;

        public int EarnedAnchors
        {
            get { return earnedAnchors; }
            set { UpdateValue(ref earnedAnchors, value); }
        }

        public int Amount
        {
            get { return amount; }
            protected set { UpdateValue(ref amount, value); }
        }

        /// <summary>
        /// Goes negative once the timestamp has passed.
        /// </summary>
        public float TimeToDeliver => NextOneTimestamp - Timer.TimeFromStart;
    }
}
