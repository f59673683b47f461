using Assets.Code.Enums;

namespace Assets.Code.Model.Content.Reward
{
    /// <summary>
    /// Icons of pack elements that the content gives no entry of their own.
    /// </summary>
    public static class PackElementsContentModel
    {
        private const string LURE_REWARD_BUNDLE = "lure_rewards";

        /// <summary>The card icon of a lure reward of the rarity, one asset per rarity.</summary>
        public static AssetBundleEntryModel CreateLureRewardIcon(RarityEnum rarity)
        {
            return AssetBundleEntryModel.Create(LURE_REWARD_BUNDLE, "lure_reward_" + rarity.ToString().ToLower());
        }
    }
}
