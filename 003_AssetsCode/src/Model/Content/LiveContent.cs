/*
 * Holds a static reference to the content model in use and answers lookups against that model's
 * cache. Use sets the reference and Reset clears it. Every table accessor goes through the cache
 * property, so Use must run before any lookup. Most getters hand an id to the cache's GetValue,
 * the All properties expose whole tables, and a few scan a table on a field other than its key.
 * Pack elements are built on demand and kept per type in the cache, so switching models with Use
 * also switches every table and every kept pack element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Championship;
using Assets.Code.Model.Content.Clans;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Events.ClanEvents;
using Assets.Code.Model.Content.Events.ShortEvents;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Content.Item.Buff;
using Assets.Code.Model.Content.Item.ExtendedGear;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Content.Shop;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content
{
    /// <summary>
    /// The game content in use, reachable from everywhere: lookups by id in the tables of the
    /// content model that was set up last (ContentModel makes itself current before it reads its
    /// tables, so content entries can look each other up while they are built). A lookup of an id
    /// the content does not have logs and returns null.
    /// </summary>
    public static class LiveContent
    {
        /// <summary>
        /// This is the only shared state, and every member reads the tables through it, so one call
        /// to Use swaps the whole content for all later calls.
        /// </summary>
        private static ContentModel current;

        /// <summary>
        /// Every table access runs through this. While current is null, before Use or after Reset,
        /// it throws NullReferenceException, so callers that may run early should check
        /// IsInitialized first.
        /// </summary>
        private static LiveContentCache cache { get { return current.Cache; } }

        public static bool IsInitialized { get { return current != null; } }

        /// <summary>The content model in use; null before content is set up.</summary>
        public static ContentModel Current { get { return current; } }

        /// <summary>
        /// There is no null check, so passing null has the same effect as Reset.
        /// </summary>
        internal static void Use(ContentModel content)
        {
            current = content;
        }

        /// <summary>
        /// After this IsInitialized is false, and every table access fails until Use runs again.
        /// </summary>
        public static void Reset()
        {
            current = null;
        }

        /// <summary>
        /// The settings are single entries, read straight from cache fields rather than looked up
        /// by id.
        /// </summary>
        public static SettingsContentModel Settings { get { return cache.settings; } }
        public static ClanSettingsContentModel ClanSettings { get { return cache.clanSettings; } }
        public static DuelSettingsModel DuelSettings { get { return cache.duelSettings; } }

        /// <summary>
        /// Fisheries are sorted by their Order value rather than by table order, so callers get
        /// them in display order; the leagues below are sorted the same way by Number.
        /// </summary>
        public static IEnumerable<FisheryContentModel> AllFisheries { get { return cache.fisheries.Values.OrderBy(f => f.Order); } }
        public static IEnumerable<LureContentModel> AllLures { get { return cache.lures.Values; } }
        public static IEnumerable<BuffContentModel> AllBuffs { get { return cache.buffs.Values; } }
        public static IEnumerable<ExtendedGearContentModel> AllExtendedGears { get { return cache.extendedGears.Values; } }
        public static IEnumerable<string> AllBoosterIds { get { return cache.boosterTable.AllIds; } }
        public static IEnumerable<BoosterShopItemContentModel> AllBoostersInShop { get { return cache.boostersInShop.Values; } }
        public static IEnumerable<GiftCodeShopItemContentModel> AllGiftCodesInShop { get { return cache.giftCodesInShop.Values; } }
        public static IEnumerable<InAppPurchaseShopItemContentModel> AllInAppPurchasePacks { get { return cache.inAppPurchasePacks.Values; } }
        public static IEnumerable<LockFeatureContentModel> AllLockFeatures { get { return cache.lockFeatures.Values; } }
        public static IEnumerable<ShopCategoryContentModel> AllShopCategories { get { return cache.shopCategories.Values; } }
        /// <summary>
        /// OfType keeps only the ShopPackAdRewardedContentModel entries of the rewarded ads table
        /// and drops entries of any other type.
        /// </summary>
        public static IEnumerable<ShopPackAdRewardedContentModel> AllShopRewardedAds { get { return cache.rewardedAds.Values.OfType<ShopPackAdRewardedContentModel>(); } }
        public static IEnumerable<LeagueContentModel> AllLeauges { get { return cache.leagues.Values.OrderBy(l => l.Number); } }
        public static IEnumerable<TimedBoosterContentModel> AllTimedBoosters { get { return cache.timedBoosters.Values; } }
        /// <summary>The content model (GameModelProto) carries no share messages, so none are listed.</summary>
        public static IEnumerable<ShareMessageModel> AllShareMessages { get { return Enumerable.Empty<ShareMessageModel>(); } }
        /// <summary>
        /// Countries and clan avatars use int keys, which matches GetCountry and GetClanAvatar
        /// below.
        /// </summary>
        public static IEnumerable<CountryContentModel> AllCountries { get { return cache.GetAllValues(cache.countries); } }
        public static IEnumerable<ClanAvatarContentModel> AllClanAvatars { get { return cache.GetAllValues(cache.clanAvatars); } }
        public static IEnumerable<LanguageContentModel> AllLanguages { get { return cache.GetAllValues(cache.languages); } }
        public static IEnumerable<DuelChatItemContentModel> AllDuelChatItems { get { return cache.GetAllValues(cache.chatItems); } }
        public static IEnumerable<Quest.AchievementContentModel> AllAchievements { get { return cache.achievements.Values; } }

        /// <summary>
        /// Each of these getters hands its id to the cache's GetValue for one table, so all unknown
        /// ids are handled in one place.
        /// </summary>
        public static FishContentModel GetFish(string id) { return cache.GetValue(cache.fish, id); }
        public static FishSizeCategoryContentModel GetFishSizeCategory(string id) { return cache.GetValue(cache.fishSizeCategories, id); }
        public static FisheryContentModel GetFishery(string id) { return cache.GetValue(cache.fisheries, id); }
        public static LureContentModel GetLure(string id) { return cache.GetValue(cache.lures, id); }
        public static BuffContentModel GetBuff(string id) { return cache.GetValue(cache.buffs, id); }
        public static BoosterContentModel GetBooster(string id) { return cache.GetValue(cache.boosters, id); }
        public static BoosterParamsContentModel GetBoosterParams(string id) { return cache.GetValue(cache.boosterParams, id); }
        public static TimedBoosterContentModel GetTimedBooster(string id) { return cache.GetValue(cache.timedBoosters, id); }
        public static RewardContentModel GetReward(string id) { return cache.GetValue(cache.rewards, id); }
        public static RodContentModel GetRod(string id) { return cache.GetValue(cache.rods, id); }
        public static RodPropertyContentModel GetRodProperty(string id) { return cache.GetValue(cache.rodProperties, id); }
        public static ExtendedGearContentModel GetExtendedGear(string id) { return cache.GetValue(cache.extendedGears, id); }
        public static ExtendedGearPerkContentModel GetExtendedGearPerk(string id) { return cache.GetValue(cache.extendedGearPerks, id); }
        public static ChallengeContentModel GetChallenge(string id) { return cache.GetValue(cache.challenges, id); }
        public static InboxMessageModel GetInboxMessage(string id) { return cache.GetValue(cache.inbox, id); }
        public static FreeRewardContentModel GetFreeReward(string id) { return cache.GetValue(cache.freeRewards, id); }
        public static ShopItemContentModel GetShopItem(string id) { return cache.GetValue(cache.shopItems, id); }
        public static InAppPurchaseShopItemContentModel GetInAppPurchasePack(string id) { return cache.GetValue(cache.inAppPurchasePacks, id); }
        public static InAppPurchasePackPriceContentModel GetInAppPurchasePricePack(string id) { return cache.GetValue(cache.inAppPurchasePricePacks, id); }
        /// <summary>
        /// This tests presence directly instead of going through GetValue. The null check comes
        /// first so the table is never asked about a null key.
        /// </summary>
        public static bool HasInAppPurchasePricePack(string id) { return id != null && cache.inAppPurchasePricePacks.ContainsKey(id); }
        public static ShortEventContentModel GetShortEvent(string id) { return cache.GetValue(cache.shortEvents, id); }
        public static ClanEventContentModel GetClanEvent(string id) { return cache.GetValue(cache.clanEvents, id); }
        public static ThresholdSetContentModel GetThresholdSet(string id) { return cache.GetValue(cache.thresholdSets, id); }
        public static WindowIntroductionContentModel GetWindowIntroduction(string id) { return cache.GetValue(cache.windowIntroduction, id); }
        public static UI_DisableElementContentModel GetUIDisableElement(string id) { return cache.GetValue(cache.uiDisableElements, id); }
        public static LeagueContentModel GetLeague(string id) { return cache.GetValue(cache.leagues, id); }
        public static ChampionshipRewardsContentModel GetChampionshipRewards(string id) { return cache.GetValue(cache.championshipRewards, id); }
        public static DuelChatItemContentModel GetDuelChatItem(string id) { return cache.GetValue(cache.chatItems, id); }
        public static CountryContentModel GetCountry(int id) { return cache.GetValue(cache.countries, id); }
        public static ClanAvatarContentModel GetClanAvatar(int id) { return cache.GetValue(cache.clanAvatars, id); }
        /// <summary>
        /// This is a linear scan on Code, not a keyed lookup. The first language whose code matches
        /// wins, and an unknown code gives null.
        /// </summary>
        public static LanguageContentModel GetLanguage(string code) { return AllLanguages.FirstOrDefault(l => l.Code == code); }
        public static LevelContentModel GetLevel(int level) { return cache.GetValue(cache.levels, level); }
        public static ShopBundleContentModel GetShopBundle(string id) { return cache.GetValue(cache.shopBundles, id); }
        public static OfferPackContentModel GetOfferPack(string id) { return cache.GetValue(cache.offerPacks, id); }
        public static Tutor.TutorAssetBundleContentModel GetTutor(string id) { return cache.GetValue(cache.tutors, id); }
        /// <summary>
        /// It returns the raw proto template, not a wrapped content model.
        /// </summary>
        public static DefaultOfferpackPopupModelProto GetPopupModelTemplate(string id) { return cache.GetValue(cache.defaulOfferpackPopupModels, id); }

        /// <summary>The league with the given 1-based rank, or null past the highest one.</summary>
        public static LeagueContentModel GetLeague(int number)
        {
            // The league table is keyed by id, not by number, so this scans every league. If two
            // leagues share a number, whichever the table enumerates first is returned.
            return cache.leagues.Values.FirstOrDefault(l => l.Number == number);
        }

        /// <summary>The clan league whose prestige point range holds the points, else null.</summary>
        public static ClanLeagueContentModel GetLeagueForPrestigePoints(int prestigePoints)
        {
            // The first league in table order whose range accepts the points wins, so overlapping
            // ranges resolve by that order. Points outside every range give null.
            return cache.clanEventLeagues.Values.FirstOrDefault(l => l.PrestigePointsRange.Accept(prestigePoints));
        }

        public static string GetAbOption(string id, string defaultValue)
        {
            string value;
            // The caller's default comes back both for a null id and for an option the content
            // does not define.
            return id != null && cache.abOptions.TryGetValue(id, out value) ? value : defaultValue;
        }

        public static AssetBundleEntryProto GetMainscreenIcon(string id)
        {
            AssetBundleEntryProto icon;
            // It returns the raw icon message rather than an AssetBundleEntryModel; a null or
            // unknown id yields null.
            return id != null && cache.mainscreenIcons.TryGetValue(id, out icon) ? icon : null;
        }

        public static QualityLevelContentModel GetQualityLevel(QualityLevel level)
        {
            // This is a linear scan on the QualityLevel field and gives null if no entry has that
            // level.
            return cache.qualityLevels.Values.FirstOrDefault(q => q.QualityLevel == level);
        }

        public static StarsPerRarityPerLevelContentModel GetStarsPerRarityPerLevel(LureRarity rarity, int level)
        {
            // Both rarity and level must match; a pair the content lacks, such as a level past the
            // table, gives null.
            return cache.startPerRarityPerLevel.Values.FirstOrDefault(s => s.Rarity == rarity && s.Level == level);
        }

        /// <summary>The rods that belong to the extended gear.</summary>
        public static IEnumerable<RodContentModel> GetAllRodsForExtendedGear(string extendedGearId)
        {
            // The filter is deferred and runs each time the result is enumerated. A null id
            // matches rods whose ExtendedGearId is null.
            return cache.rods.Values.Where(r => r.ExtendedGearId == extendedGearId);
        }

        /// <summary>
        /// The star animation for an experience gain: the entry with the largest threshold the
        /// gain reaches, else the smallest one.
        /// </summary>
        public static ExpAnimationContentModel GetExpAnimationOptions(int exp)
        {
            // Sorting ascending by threshold lets LastOrDefault pick the largest threshold
            // reached. With thresholds 0, 50 and 200, exp 120 gives 50 and exp 500 gives 200. With
            // thresholds 10 and 50, exp 5 reaches none and falls back to 10. An empty table gives
            // null.
            var all = cache.GetAllValues(cache.expAnimations).OrderBy(e => e.ExpNeeded).ToList();
            return all.LastOrDefault(e => e.ExpNeeded <= exp) ?? all.FirstOrDefault();
        }

        /// <summary>
        /// The pack element for a thing of the content, made the first time it is asked for.
        /// </summary>
        public static PackElementContentModel GetPackElement(PackElementType type, string id)
        {
            PackElementContentModel element;
            var elements = GetPackElements(type);
            // A null id skips the stored elements and goes straight to CreatePackElement.
            if (id != null && elements.TryGetValue(id, out element))
                return element;
            // On a miss the element is created. A null result, for an unknown lure, buff, booster,
            // gear or rod, is not stored, so each later request for that id tries again.
            element = CreatePackElement(type, id);
            if (element != null)
                elements[id] = element;
            return element;
        }

        public static PackElementContentModel GetResourcePackElement(ResourceType type)
        {
            // The enum member's name serves as the id, and CreatePackElement matches that name
            // against ResourceIcons ids.
            return GetPackElement(PackElementType.RESOURCE, type.ToString());
        }

        private static Dictionary<string, PackElementContentModel> GetPackElements(PackElementType type)
        {
            Dictionary<string, PackElementContentModel> elements;
            // The per-type store lives in the current content's cache, so it starts empty for each
            // content model. A type's dictionary is created the first time that type is asked for.
            if (!cache.packElements.TryGetValue(type, out elements))
                cache.packElements[type] = elements = new Dictionary<string, PackElementContentModel>();
            return elements;
        }

        private static PackElementContentModel CreatePackElement(PackElementType type, string id)
        {
            // GEAR takes the extended gear's basic look, while both premium types take its premium
            // look. Only the cases that look something up can return null.
            switch (type)
            {
                case PackElementType.LURE:
                    var lure = GetLure(id);
                    return lure == null ? null : new LurePackElementContentModel(lure);
                case PackElementType.BUFF:
                    var buff = GetBuff(id);
                    return buff == null ? null : new BuffPackElementContentModel(buff);
                case PackElementType.BOOSTER:
                    var booster = GetBooster(id);
                    return booster == null ? null : new BoosterPackElementContentModel(type, booster);
                case PackElementType.TIMED_BOOSTER:
                    var timedBooster = GetTimedBooster(id);
                    return timedBooster == null ? null : new BoosterPackElementContentModel(type, timedBooster);
                case PackElementType.GEAR:
                    var gear = GetExtendedGear(id);
                    return gear == null ? null : new PackElementContentModel(type, gear.Id, gear.BasicTranslationId, gear.BasicSmallIcon, gear.BasicLargeIcon, gear.BasicAssetModel);
                case PackElementType.PREMIUM_GEAR:
                case PackElementType.PREMIUM_EXTENDED_GEAR:
                    var premiumGear = GetExtendedGear(id);
                    return premiumGear == null ? null : new PackElementContentModel(type, premiumGear.Id, premiumGear.PremiumTranslationId, premiumGear.PremiumSmallIcon, premiumGear.PremiumLargeIcon, premiumGear.PremiumAssetModel);
                case PackElementType.ROD:
                    var rod = GetRod(id);
                    // A rod's pack element shows its level 1 look. A rod without that level still
                    // gets an element, with no icons and no model.
                    var level = rod == null ? null : rod.GetLevel(1);
                    return rod == null ? null : new PackElementContentModel(type, rod.Id, rod.TranslationId, level == null ? null : level.SmallIcon, level == null ? null : level.LargeIcon, level == null ? null : level.AssetModel);
                case PackElementType.RESOURCE:
                    // A resource element is created even when no icon has the id. It uses the id
                    // as its translation id and has no 3D model.
                    var icon = current.ResourceIcons.FirstOrDefault(r => r.id == id);
                    return new PackElementContentModel(type, id, id, icon == null ? null : AssetBundleEntryModel.Create(icon.smallIconAssetBundleEntry),
                        icon == null ? null : AssetBundleEntryModel.Create(icon.largeIconAssetBundleEntry), null);
                default:
                    // Any other type gets a bare element with the id as both id and translation id
                    // and no icons; being non-null, it is stored like the others.
                    return new PackElementContentModel(type, id, id, null, null, null);
            }
        }
    }
}
