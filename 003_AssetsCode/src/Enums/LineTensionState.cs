namespace Assets.Code.Enums
{
    /// <summary>Whether the line's tension is fine or close to one of its limits.</summary>
    public enum LineTensionState
    {
        NORMAL,
        WARNING_TOO_LOW,
        WARNING_TOO_HIGH
    }
}
