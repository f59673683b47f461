/*
 * Tracks whether a limited lure can be shown and used, based on two separate limits: a time window
 * driven by server info and a count of remaining uses. Update stores the time flags and UpdateUses
 * stores the count. Both then reschedule one timer task for the moment usability is due to change.
 * When that task fires, usability is switched off if it was on, and requestRefresh is raised so
 * the owner can fetch fresh data.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using System;

namespace Assets.Code.Model.Player
{
    public class LureLimitModel : BaseUpdatableModel
    {
        public bool IsLimited { get { return HasTimeLimit || HasUseAmountLimit; } }
        public bool HasTimeLimit { get; private set; }
        public bool HasUseAmountLimit { get; private set; }
        /// <summary>
        /// A lure with no time limit is always visible; otherwise the flag from the last time info
        /// decides.
        /// </summary>
        public bool Visible { get { return false == HasTimeLimit || time_visibilityEnabled; } }
        public bool Usable { get { return UsabilityDisabledBecauseOfTimeLimit == false && UsabilityDisabledBecauseOfUseAmountLimit == false; } }

        public bool UsabilityDisabledBecauseOfTimeLimit { get { return HasTimeLimit && time_usabilityEnabled == false; } }
        /// <summary>
        /// Returns null both when no change time was given and when the stored time has finished,
        /// so callers only ever see a change that is still pending.
        /// </summary>
        public TimeModel TimeToChangeUsability { get { return (time_timeToChangeUsability == null || time_timeToChangeUsability.IsFinished == true) ? null : time_timeToChangeUsability; } }

        public bool UsabilityDisabledBecauseOfUseAmountLimit { get { return HasUseAmountLimit && UseAmount <= 0; } }
        public int UseAmount { get; private set; }

        /// <summary>
        /// Example: with only a use limit and UseAmount 0, the result is the lack-of-uses id. With
        /// a time limit and usability off, the result is the inactive-yet id while a change is
        /// still pending, or the time-has-ended id once none is.
        /// </summary>
        public string UsabilityDisableReasonTextId
        {
            get
            {
                if(this.Usable == true)
                {
                    return "";
                }

                if(this.UsabilityDisabledBecauseOfTimeLimit == true)
                {
                    if (this.TimeToChangeUsability != null)
                    {
                        return "specialLureInactive_inactiveYet";
                    }
                    return "specialLureInactive_timeHasEnded";
                }
                return "specialLureInactive_lackOfUses";
            }
        }

        bool     time_visibilityEnabled = false;
        bool     time_usabilityEnabled = false;
        TimeModel    time_timeToChangeUsability = null;

        public event Action requestRefresh;

        public LureLimitModel(bool hasTimeLimit, bool hasUseAmountLimit)
        {
            HasTimeLimit = hasTimeLimit;
            HasUseAmountLimit = hasUseAmountLimit;
        }

        public void Update(TimeLimitedLureInfo info)
        {
            time_visibilityEnabled = info.isVisible;
            time_usabilityEnabled = info.isUsable;
            time_timeToChangeUsability = info.usabilityChangeInSpecified ? TimeModel.FromSecondsFromNow(info.usabilityChangeIn) : null;

            // This must run after the fields above are set, because it reads
            // TimeToChangeUsability.
            UpdateTimer();

            SignalUpdate();
        }

        public void UpdateUses(int uses)
        {
            // Unlike Update, this path calls no SignalUpdate; it only reschedules the timer.
            UseAmount = uses;

            UpdateTimer();
        }

        void UpdateTimer()
        {
            Timer.RemoveTask(timerTaskId);

            if (this.TimeToChangeUsability != null)
            {
                timerTaskId = Timer.AddTask(
                    () => OnUsabilityChanged(),
                    this.TimeToChangeUsability.TimeToEnd
                );
            }
        }

        int timerTaskId = 0;

        void OnUsabilityChanged()
        {
            // Only an enabled state is flipped here. A lure that is waiting to become usable is
            // not enabled locally and depends on the refresh instead.
            if(time_usabilityEnabled == true)
            {
                time_usabilityEnabled = false;

                SignalUpdate();
            }

            if(requestRefresh != null)
            {
                requestRefresh();
            }
        }
    }
}
