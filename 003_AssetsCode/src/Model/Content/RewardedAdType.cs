namespace Assets.Code.Model.Content
{
    /// <summary>What a rewarded ad gives, in the order of RewardedAdTypeEnumProto.</summary>
    public enum RewardedAdType
    {
        TIMED_BOOSTER_OPEN,
        FISHING_REWARD_MULTIPLAYER,
        SHOP_PACK,
        SIMPLE_REWARD,
        GEAR_PERK_REROLL,
        TIMED_BOOSTER_SPEED_UP
    }
}
