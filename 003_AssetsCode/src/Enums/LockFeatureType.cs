namespace Assets.Code.Enums
{
    /// <summary>
    /// Features locked until a player level. Content lock ids are these names in lower case;
    /// CUSTOM locks are built in code with their own level.
    /// </summary>
    public enum LockFeatureType
    {
        CUSTOM,
        CHAMPIONSHIP,
        SHORT_EVENTS
    }
}
