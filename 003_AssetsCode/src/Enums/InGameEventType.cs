namespace Assets.Code.Enums
{
    /// <summary>How a short event starts: on entering a fishery, or on its schedule.</summary>
    public enum InGameEventType
    {
        FISHERY,
        SCHEDULED
    }
}
