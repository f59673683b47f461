namespace Assets.Code.Enums
{
    /// <summary>Rarity of a lure or booster, in the order of RarityEnumProto.</summary>
    public enum RarityEnum
    {
        COMMON,
        RARE,
        EPIC,
        MYTHICAL,
        LEGENDARY,
        SPECIAL
    }
}
