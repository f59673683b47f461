/*
 * Tracks how many of one booster the player holds, split by fishery, and resolves the booster's
 * parameters from live content. Update rebuilds the per-fishery map from a proto and sums it into
 * Amount. BoosterParams first looks for parameters for the last unlocked fishery and falls back to
 * the current league. SetupLastUnlockedFishery must therefore run before any parameter-based
 * property is read, and SetupLeague must also run when the fishery has no parameters.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Proto;
using ResourceType = Assets.Code.Enums.ResourceType;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Model.Player
{
    public class BoosterModel : BaseUpdatableModel
    {
        FisheryModel lastUnlockedFishery;
        LeagueContentModel currentLeague;

        readonly string boosterId;

        /// <summary>
        /// The content item is looked up by id on every access rather than cached.
        /// </summary>
        BoosterContentModel ContentItem => LiveContent.GetBooster(boosterId);
        public int Amount { get; private set; }
        public string TranslationId => ContentItem.TranslationId;
        public AssetBundleEntryModel LargeIcon => ContentItem.LargeIcon;

        public BoosterParamsContentModel BoosterParams
            => ContentItem.GetParamsForFishery(lastUnlockedFishery.Id) ?? ContentItem.GetParamsForLeague(currentLeague.Id);

        public int DraftAmount => BoosterParams.DraftAmount;
        public int LureCardsAmount => BoosterParams.LureCardsAmount;
        public MinMaxModel ScReward => BoosterParams.PackElements.GetResourceAmount(ResourceType.SOFT_CURRENCY);


        /// <summary>
        /// After Update, the map is ordered by FisheryContentModel.Comparer.
        /// </summary>
        SortedDictionary<FisheryContentModel, int> amountForFishery = new SortedDictionary<FisheryContentModel, int>();

        public BoosterModel(string id)
        {
            this.boosterId = id;
        }

        public void Update(Proto.Booster boosterProto)
        {
            Lock();
            // The whole map is replaced, so fisheries missing from the proto drop out. Amount is
            // their sum; for example, 2 and 3 give 5.
            amountForFishery = new SortedDictionary<FisheryContentModel, int>(
                boosterProto.boostersForFisheries.ToDictionary(x => LiveContent.GetFishery(x.fisheryId), x => x.amount), new FisheryContentModel.Comparer());
            Amount = amountForFishery.Sum(keyValuePair => keyValuePair.Value);
            Unlock();
        }

        public void SetupLastUnlockedFishery(FisheryModel fishery)
        {
            lastUnlockedFishery = fishery;
        }
        public void SetupLeague(LeagueContentModel league)
        {
            currentLeague = league;
        }

        public int GetAtLeastLureCardsAmountByRarity(RarityEnum rarity)
        {
            return BoosterParams.GetAtLeastLureCardsAmountByRarity(rarity);
        }
    }
}
