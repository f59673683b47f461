namespace Assets.Code.Model.Events
{
    /// <summary>
    /// Where one interval (day) of an event stands: waiting with no time known, the next to
    /// open, starting later, open, done with all goals, or closed.
    /// </summary>
    public enum EventIntervalStatus
    {
        AWAITING,
        NEXT_UNLOCKED,
        APPROACHING,
        ACTIVE,
        COMPLETED,
        PAST
    }
}
