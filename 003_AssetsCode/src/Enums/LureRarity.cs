namespace Assets.Code.Enums
{
    /// <summary>
    /// Rarity of a lure. The names are the rank strings of the content (parsed by name), BASIC
    /// being the fishery's default lure.
    /// </summary>
    public enum LureRarity
    {
        BASIC,
        COMMON,
        RARE,
        EPIC,
        MYTHICAL,
        LEGENDARY,
        SPECIAL
    }
}
