namespace Assets.Code.Model.Events
{
    /// <summary>Where an event stands in time: not started yet, running, or over.</summary>
    public enum EventState
    {
        Approaching,
        Active,
        Finished
    }
}
