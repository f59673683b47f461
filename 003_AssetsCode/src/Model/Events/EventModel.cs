using System;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Model.Events
{
    /// <summary>
    /// An event as the lists and the main screen show it, whether solo (short) or clan: its
    /// titles, its time and whether points changed since last shown. statusChanged is raised
    /// when an update moves the event to another state.
    /// </summary>
    public abstract class EventModel : BaseUpdatableModel
    {
        private EventState? lastState;

        public event Action statusChanged;

        public EventStatusModel Status { get; private set; }

        public abstract string TitleId { get; }

        public abstract string DescriptionId { get; }

        public abstract AssetBundleEntryModel Icon { get; }

        public abstract int ShowPriority { get; }

        public abstract bool PointsChanged { get; }

        /// <summary>The 1-based number of the interval (day) shown now.</summary>
        public abstract int DayNumber { get; }

        protected void UpdateStatus(int timeToStart, int timeToEnd)
        {
            Status = new EventStatusModel(timeToStart, timeToEnd);
            EventState state = Status.State;
            bool changed = lastState.HasValue && lastState.Value != state;
            lastState = state;
            if (changed && statusChanged != null)
            {
                statusChanged();
            }
        }
    }

    public abstract class EventModel<TIntervalModel, TGoalModel> : EventModel
        where TIntervalModel : EventIntervalModel<TGoalModel>
        where TGoalModel : EventGoalModel
    {
        public List<TIntervalModel> Intervals { get; protected set; }

        /// <summary>The open interval, else the last one done or closed, else the first.</summary>
        protected TIntervalModel CurrentInterval
        {
            get
            {
                return Intervals.FirstOrDefault(i => i.Status == EventIntervalStatus.ACTIVE)
                    ?? Intervals.LastOrDefault(i => i.Status == EventIntervalStatus.COMPLETED || i.Status == EventIntervalStatus.PAST)
                    ?? Intervals.FirstOrDefault();
            }
        }

        public override int DayNumber
        {
            get
            {
                TIntervalModel current = CurrentInterval;
                return current == null ? 1 : Intervals.IndexOf(current) + 1;
            }
        }
    }
}
