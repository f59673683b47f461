namespace Assets.Code.Enums
{
    /// <summary>What a gear perk improves, in the order of ExtendedGearPerkEffectTypeEnumProto.</summary>
    public enum ExtendedGearPerkEffectType
    {
        GPE_FISH_PROBABILITY,
        GPE_FISH_WEIGHT,
        GPE_ROD_DAMAGE
    }
}
