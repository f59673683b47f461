namespace Assets.Code.Enums
{
    /// <summary>Rarity of a fish; the names are the rank strings of the content.</summary>
    public enum FishRarity
    {
        COMMON,
        RARE,
        EPIC,
        MYTHICAL,
        LEGENDARY,
        SPECIAL
    }
}
