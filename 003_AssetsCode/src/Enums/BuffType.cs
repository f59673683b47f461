namespace Assets.Code.Enums
{
    /// <summary>Effect of a buff, in the order of BuffTypeEnumProto.</summary>
    public enum BuffType
    {
        LURE_LEVEL,
        SC,
        FISH_PROBABILITY,
        EQUIPMENT,
        DAMAGE,
        SONAR,
        INSTANT_FISHING,
        GOOD_LUCK
    }
}
