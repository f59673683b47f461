using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Managers;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Content.Item.Buff;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    /// <summary>
    /// The whole game content, built from the content message the server sends (GameModelProto):
    /// every table turned into content models, linked to each other. Making one makes it the
    /// content LiveContent answers from.
    /// </summary>
    public class ContentModel
    {
        public ContentModel(GameModelProto gameModel, StoreEnumProto store, PaymentManager paymentManager, RewardedAdsManager rewardedAdsManager)
        {
            ResourceIcons = gameModel.resourceIconTable;
            Cache = new LiveContentCache
            {
                currentStore = store,
                paymentManager = paymentManager,
                rewardedAdsManager = rewardedAdsManager
            };
            // Entries look each other up through LiveContent while the tables are read.
            LiveContent.Use(this);
            Cache.Setup(gameModel);
        }

        internal LiveContentCache Cache { get; private set; }

        internal List<ResourceIconProto> ResourceIcons { get; private set; }

        public ClanSettingsContentModel ClanSettings { get { return Cache.clanSettings; } }

        /// <summary>All fisheries in their order.</summary>
        public List<FisheryContentModel> Fisheries { get { return Cache.fisheries.Values.OrderBy(f => f.Order).ToList(); } }

        public ICollection<LureContentModel> Lures { get { return Cache.lures.Values; } }
        public int LuresAmount { get { return Cache.lures.Count; } }
        public ICollection<BuffContentModel> Buffs { get { return Cache.buffs.Values; } }

        public CountryContentModel GetCountry(int id) { return LiveContent.GetCountry(id); }
        public ClanAvatarContentModel GetClanAvatar(int id) { return LiveContent.GetClanAvatar(id); }
        public LeagueContentModel GetLeague(int number) { return LiveContent.GetLeague(number); }
        public ExpAnimationContentModel GetExpAnimationOptions(int exp) { return LiveContent.GetExpAnimationOptions(exp); }
    }
}
