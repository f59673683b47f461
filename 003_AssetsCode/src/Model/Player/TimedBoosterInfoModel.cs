/*
 * Mirrors the server's timed booster slots: Update matches proto slots to TimedBoosterModel
 * instances by position, updating existing ones and appending new ones. At most one slot is
 * opening. Its index is passed to every slot, and each slot compares it with its own Index to
 * answer questions about opening, claiming and price. Relative proto times become times on the
 * Timer.TimeFromStart clock. The opening slot also builds an instant-open price schedule and moves
 * to the next price through a Timer task.
 */
using System.Collections.Generic;
using Proto = Assets.Code.Model.Proto;
using Assets.Code.Model.Item;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Content.Price;
using Assets.Code.Utils;

namespace Assets.Code.Model.Player
{
    /// <summary>
    /// Model storing information about available boosters
    /// </summary>
    public class TimedBoosterInfoModel : BaseUpdatableModel
    {
        public TimedBoosterInfoModel()
        {
            Boosters = new List<TimedBoosterModel>();
        }

        /// <summary>
        /// Information about available booster
        /// </summary>
        public List<TimedBoosterModel> Boosters { get; private set; }

        /// <summary>
        /// Information about currently opened booster. Can be null if no booster is currently opened.
        /// </summary>
        public TimedBoosterModel OpeningBooster { get; private set; }

        /// <summary>
        /// Game time when next opening of a booster will end.
        /// </summary>
        public float OpeningTimestamp { get; private set; }

        /// <summary>
        /// Update information about available boosters.
        /// </summary>
        /// <param name="proto">Proto data</param>
        /// <param name="lastUnlockedFisheryId">Last unlocked fishery id.</param>
        public void Update(Proto.TimedBoosterInfo proto, string lastUnlockedFisheryId)
        {
            // A null proto changes nothing and sends no signal.
            if (proto == null) return;

            // -1 means no slot is opening.
            int openingIndex = proto.openingBoosterInfo == null ? -1 : proto.openingBoosterInfo.index;
            if (proto.openingBoosterInfo != null)
                OpeningTimestamp = Timer.TimeFromStart + proto.openingBoosterInfo.timeToOpen;

            var priceList = (proto.openingBoosterInfo != null) ? proto.openingBoosterInfo.prices : new List<Proto.TimedBoosterInstantOpenPrice>();
            // Slots beyond the proto's count stay in the list, since nothing here removes them.
            for (int i = 0; i < proto.timedBoosters.Count; ++i)
            {
                if (i < Boosters.Count)
                {
                    Boosters[i].Update(proto.timedBoosters[i], i, openingIndex, OpeningTimestamp, priceList, lastUnlockedFisheryId);
                }
                else
                {
                    Boosters.Add(new TimedBoosterModel(proto.timedBoosters[i], i, openingIndex, OpeningTimestamp, priceList, lastUnlockedFisheryId));
                }
            }

            // Boosters now has at least as many entries as the proto has slots, so this is in
            // range whenever the proto's index is below its slot count.
            OpeningBooster = (openingIndex == -1) ? null : Boosters[proto.openingBoosterInfo.index];

            SignalUpdate();
        }

        /// <summary>
        /// Applies a newly started opening locally. Slots whose opening index changes drop their
        /// price schedule, so the opening slot shows its content unlock price until the next full
        /// Update.
        /// </summary>
        public void UpdateOnStartOpeningBooster(int index, float timeToOpen)
        {
            OpeningBooster = (index == -1) ? null : Boosters[index];
            OpeningTimestamp = Timer.TimeFromStart + timeToOpen;
            foreach (var booster in Boosters)
                booster.UpdateOpeningIndex(index, OpeningTimestamp);

            SignalUpdate();
        }
    }

    /// <summary>
    /// Model storing information about individual timed booster
    /// </summary>
    public class TimedBoosterModel : BaseUpdatableModel
    {
        /// <summary>
        /// One instant-open price and the whole-second Timer.TimeFromStart time from which it
        /// applies.
        /// </summary>
        private class Price
        {
            public int timestamp;
            public SinglePriceContentModel price;
        }

        /// <summary>
        /// Booster definition id. If string is empty, booster slot is empty.
        /// </summary>
        public string Id { get; private set; }

        /// <summary>
        /// League for which booster is configured.
        /// </summary>
        public LeagueContentModel League { get; private set; }

        /// <summary>
        /// Booster definition content. If booster slot is empty this value is null.
        /// </summary>
        public TimedBoosterContentModel Content { get; private set; }

        /// <summary>
        /// Index of the slot that is currently opening, or -1 when none is; every slot is given the
        /// same value.
        /// </summary>
        private int openingIndex = -1;
        private float openingTimestamp;

        /// <summary>
        /// Instant open prices of the opening booster.
        /// </summary>
        private List<Price> prices;

        /// <summary>
        /// Currently buy price index in prices list.
        /// </summary>
        private int currentPriceIndex;

        private int timerTaskId = -1;

        public bool IsDuringOpen { get { return openingIndex == Index; } }
        public float OpeningTimestamp { get { return (openingIndex == Index) ? openingTimestamp : 0.0f; } }
        /// <summary>
        /// Claimable once this slot is opening and its end time has passed.
        /// </summary>
        public bool CanBeClaimed { get { return IsDuringOpen && (openingTimestamp < Timer.TimeFromStart); } }
        public float TimeToOpenBooster { get { return UnityEngine.Mathf.Max(0.0f, OpeningTimestamp - Timer.TimeFromStart); } }
        public bool IsNull { get { return string.IsNullOrEmpty(Id); } }
        /// <summary>
        /// Only a filled slot can start, and only while no slot is opening.
        /// </summary>
        public bool CanBeStarted { get { return !IsNull && openingIndex == -1; } }

        public int Index { get; private set; }
        public int OpeningIndex { get { return openingIndex; } }

        private SinglePriceContentModel emptyPrice = new SinglePriceContentModel(Enums.ResourceType.HARD_CURRENCY, 0);
        public SinglePriceContentModel PriceToInstantOpen
        {
            get
            {
                if (!IsNull)
                {
                    // Slots that are not opening, or that have no schedule, use the content's
                    // unlock price.
                    if (Index != openingIndex || prices == null)
                        return Content.UnlockPrice;
                    else
                        return prices[currentPriceIndex].price;
                }
                return emptyPrice;
            }
        }

        /// <summary>
        /// Needs a filled slot, since Content and League are null when the slot is empty.
        /// </summary>
        public BoosterParamsContentModel BoosterModel { get { return Content.GetParamsForLeague(League.Id); } }

        public TimedBoosterModel(Proto.TimedBooster proto, int index, int openingIndex, float openingTimestamp, List<Proto.TimedBoosterInstantOpenPrice> openPrices, string lastUnlockedFisheryId)
        {
            Update(proto, index, openingIndex, openingTimestamp, openPrices, lastUnlockedFisheryId);
            // A new model starts with a null Id, so Update sees an empty-to-filled change and sets
            // the flag. Clearing it here keeps a freshly built slot from waiting for the
            // animation.
            waitingForReceiveAnimation = false;
        }

        public void Update(Proto.TimedBooster proto, int index, int openingIndex, float openingTimestamp, List<Proto.TimedBoosterInstantOpenPrice> openPrices, string lastUnlockedFisheryId)
        {
            // Read before Id is replaced, so that a slot becoming filled can be detected.
            bool oldIsNull = IsNull;

            Id = proto.boosterId;
            Index = index;
            this.openingIndex = openingIndex;
            this.openingTimestamp = openingTimestamp;

            if (IsNull)
            {
                League = null;
                Content = null;
            }
            else
            {
                League = LiveContent.GetLeague(proto.targetLeague);
                Content = LiveContent.GetTimedBooster(Id);
            }

            // Cancel any pending price task before a schedule may be rebuilt.
            if (timerTaskId != -1)
            {
                Timer.RemoveTask(timerTaskId);
                timerTaskId = -1;
            }
            if (index == openingIndex)
            {
                var currentTime = (int)Timer.TimeFromStart;
                // Each price time is relative and is added to the truncated current time; the list
                // is then sorted latest first.
                prices = openPrices.ConvertAll<Price>(p => new Price { price = new SinglePriceContentModel(p.price), timestamp = currentTime + p.time });
                prices.Sort((p1, p2) => p2.timestamp.CompareTo(p1.timestamp));
                UpdateCurrentPriceIndex();
            }

            if ((oldIsNull == true) && (IsNull == false))
                waitingForReceiveAnimation = true;

            SignalUpdate();
        }

        public void UpdateOpeningIndex(int openingIndex, float openingTimestamp)
        {
            if (openingIndex != this.openingIndex)
            {
                if (timerTaskId != -1)
                {
                    Timer.RemoveTask(timerTaskId);
                    timerTaskId = -1;
                }
                // The schedule belonged to the old opening state, so PriceToInstantOpen falls back
                // to the unlock price.
                prices = null;
            }
            UpdateValue(ref this.openingTimestamp, openingTimestamp);
            UpdateValue(ref this.openingIndex, openingIndex);
        }

        public void UpdateClaimed()
        {
            // Empties the slot locally, so IsNull becomes true and PriceToInstantOpen returns the
            // zero price.
            Id = "";
            League = null;
            Content = null;
        }

        /// <summary>
        /// Set when Update turns an empty slot into a filled one; cleared by
        /// NotifyReceiveAnimationFinished.
        /// </summary>
        private bool waitingForReceiveAnimation;

        public bool WaitingForReceiveAnimation
        {
            get { return waitingForReceiveAnimation; }
        }

        public void NotifyReceiveAnimationFinished()
        {
            if (!waitingForReceiveAnimation) return;

            waitingForReceiveAnimation = false;

            SignalUpdate();
        }

        private void UpdateCurrentPriceIndexAndSignalUpdate()
        {
            UpdateCurrentPriceIndex();
            SignalUpdate();
        }

        private void UpdateCurrentPriceIndex()
        {
            // With prices sorted latest first, this finds the most recent price already in effect;
            // if none has started yet, index 0 is used.
            currentPriceIndex = prices.FindIndex(p => p.timestamp <= Timer.TimeFromStart);

            if (currentPriceIndex == -1)
                currentPriceIndex = 0;

            // Schedules a move to the next later price after the gap between the two prices plus 2
            // seconds of margin. With prices at now, now+60 and now+120, the index is 2 and the
            // task runs after 62 seconds; at index 0 nothing is scheduled.
            if (currentPriceIndex > 0)
                timerTaskId = Timer.AddTask(UpdateCurrentPriceIndexAndSignalUpdate, prices[currentPriceIndex - 1].timestamp - prices[currentPriceIndex].timestamp + 2, false);
        }
    }
}
