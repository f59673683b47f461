namespace Assets.Code.Enums
{
    /// <summary>Where a gear perk works, in the order of ExtendedGearPerkConditionTypeEnumProto.</summary>
    public enum ExtendedGearPerkType
    {
        IN_CHAMPIONSHIP,
        IN_DUEL,
        FISH,
        COMPETITION
    }
}
