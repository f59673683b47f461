/*
 * Tracks a free reward's available count and the time of the next delivery. The server sends a
 * relative wait, which is stored as an absolute time on Timer.TimeFromStart so the countdown can
 * be read at any later moment.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Item;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Player
{
    public class FreeRewardModel : TranslatableContentItemModel<FreeRewardContentModel>
    {
        private float nextRewardTimestamp;

        public FreeRewardModel(FreeRewardContentModel contentItem) : base(contentItem)
        {
        }

        public void Update(FreeReward freeRewardMsg)
        {
            Lock();
            Amount = freeRewardMsg.availableNumber;
            // With TimeFromStart at 100 and a wait of 30 the timestamp is 130, and at time 110
            // TimeToDeliver is 20.
            NextRewardTimestamp = Timer.TimeFromStart + freeRewardMsg.timeToNextReward;
            Unlock();
        }

        public int MaxAmount
        {
            get { return contentItem.MaxAmount; }
        }

        public float NextRewardTimestamp
        {
            get { return nextRewardTimestamp; }
            set { UpdateValue(ref nextRewardTimestamp, value); }
        }

        public bool IsWaitingForDelivery
        {
            // Turns false once the timestamp is reached, because TimeToDeliver then becomes zero
            // or negative.
            get { return TimeToDeliver > 0; }
        }

        public float TimeToDeliver
        {
            get { return NextRewardTimestamp - Timer.TimeFromStart; }
        }
    }
}
