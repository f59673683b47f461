/*
 * Holds an interval's title, status, start time and end time. Subclasses call UpdateStatus with
 * the server's flags and seconds, and the generic subclass adds the typed goal list.
 */
using System.Collections.Generic;

namespace Assets.Code.Model.Events
{
    /// <summary>One interval (day) of an event, with its times and its state.</summary>
    public abstract class EventIntervalModel
    {
        public abstract string Title { get; }

        public EventIntervalStatus Status { get; protected set; }

        public TimeModel TimeToStart { get; protected set; }

        public TimeModel TimeToEnd { get; protected set; }

        /// <summary>The state told by the server's flags and times for this interval.</summary>
        protected void UpdateStatus(bool active, bool completed, int timeToStart, int timeToEnd)
        {
            // Both second counts become times counted from now.
            TimeToStart = TimeModel.FromSecondsFromNow(timeToStart);
            TimeToEnd = TimeModel.FromSecondsFromNow(timeToEnd);
            // The checks run in this order, so completed wins over active. For example,
            // active=false, completed=false and timeToStart=30 gives APPROACHING, while
            // timeToStart=0 gives PAST.
            if (completed)
            {
                Status = EventIntervalStatus.COMPLETED;
            }
            else if (active)
            {
                Status = EventIntervalStatus.ACTIVE;
            }
            else if (timeToStart > 0)
            {
                Status = EventIntervalStatus.APPROACHING;
            }
            else
            {
                Status = EventIntervalStatus.PAST;
            }
        }
    }

    public abstract class EventIntervalModel<TGoalModel> : EventIntervalModel where TGoalModel : EventGoalModel
    {
        public List<TGoalModel> Goals { get; protected set; }
    }
}
