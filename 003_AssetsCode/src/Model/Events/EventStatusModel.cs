namespace Assets.Code.Model.Events
{
    /// <summary>
    /// When an event starts and ends. The state follows the clock: approaching until the start,
    /// active until the end, finished after it.
    /// </summary>
    public class EventStatusModel
    {
        public EventStatusModel(int timeToStart, int timeToEnd)
        {
            StartTime = TimeModel.FromSecondsFromNow(timeToStart);
            EndTime = TimeModel.FromSecondsFromNow(timeToEnd);
        }

        public TimeModel StartTime { get; private set; }

        public TimeModel EndTime { get; private set; }

        public EventState State
        {
            get
            {
                if (!StartTime.IsFinished)
                {
                    return EventState.Approaching;
                }
                return EndTime.IsFinished ? EventState.Finished : EventState.Active;
            }
        }
    }
}
