namespace Assets.Code.Enums
{
    /// <summary>
    /// What a price is paid in or a reward gives, in the order of ResourceTypeEnumProto.
    /// </summary>
    public enum ResourceType
    {
        HARD_CURRENCY,
        SOFT_CURRENCY,
        ENERGY,
        EXPERIENCE
    }
}
