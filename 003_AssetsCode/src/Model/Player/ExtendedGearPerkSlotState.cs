namespace Assets.Code.Model.Player
{
    /// <summary>
    /// A gear perk slot: open and empty, holding a perk, or locked until a gear level, premium
    /// gear, or both.
    /// </summary>
    public enum ExtendedGearPerkSlotState
    {
        EMPTY,
        FULL,
        LOCKED_LEVEL,
        LOCKED_PREMIUM,
        LOCKED_LEVEL_AND_PREMIUM
    }
}
