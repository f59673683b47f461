/*
 * Builds the client's content model from a GameModelProto by reflection. Each public field tagged
 * Container, SingleItem or CachedProto names a proto table on the game model, and Setup fills that
 * field from it. Setup first wraps the CachedProto tables in id-indexed lists and creates one
 * dictionary per Container field. It then attaches lazy proto lists to Lazy containers, records
 * every dictionary in dictionaryToData, parses the non-lazy tables and single items, and finally
 * runs any RunAfterInitParse methods. Attribute arguments name private methods of this class that
 * create items, filter them, replace a whole table parse, or post-process items and tables. Lazy
 * containers stay empty until GetValue or GetAllValues asks for an id, and the item is then built
 * from its proto on demand.
 */
using Assets.Code.Enums;
using Assets.Code.Managers;
using Assets.Code.Model.Content.Championship;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Events.ClanEvents;
using Assets.Code.Model.Content.Events.ShortEvents;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Content.Item.Buff;
using Assets.Code.Model.Content.Item.ExtendedGear;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Content.Quest;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Content.Shop;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Tutor;
using Assets.Code.Model.Content.Clans;
using UnityEngine;

namespace Assets.Code.Model.Content
{
    class LiveContentCache
    {
        /// <summary>
        /// Maps the type of a proto's id property to the generic LiveContentProtoList used to index
        /// that table. CreateProtoList rejects any id type other than string or int.
        /// </summary>
        private static readonly Dictionary<Type, Type> IdTypeToBaseListType = new Dictionary<Type, Type>()
        {
            { typeof(string), typeof(StringLiveContentProtoList<>) },
            { typeof(int), typeof(IntLiveContentProtoList<>) }
        };

        /// <summary>
        /// Pre-created buckets, one per pack element type, so indexing by any of these eight types
        /// always finds a dictionary. Within this class only AfterParseBuff writes into them, and
        /// only into the BUFF bucket.
        /// </summary>
        public Dictionary<PackElementType, Dictionary<string, PackElementContentModel>> packElements = new Dictionary<PackElementType, Dictionary<string, PackElementContentModel>>()
        {
            { PackElementType.BOOSTER, new Dictionary<string, PackElementContentModel>() },
            { PackElementType.GEAR, new Dictionary<string, PackElementContentModel>() },
            { PackElementType.LURE, new Dictionary<string, PackElementContentModel>() },
            { PackElementType.BUFF, new Dictionary<string, PackElementContentModel>() },
            { PackElementType.RESOURCE, new Dictionary<string, PackElementContentModel>() },
            { PackElementType.TIMED_BOOSTER, new Dictionary<string, PackElementContentModel>() },
            { PackElementType.PREMIUM_GEAR, new Dictionary<string, PackElementContentModel>() },
            { PackElementType.ROD, new Dictionary<string, PackElementContentModel>() },
        };

        /// <summary>
        /// Per-container state read from a field's attributes during Setup. Parsing and later lazy
        /// lookups share it through dictionaryToData.
        /// </summary>
        private class ContainerData
        {
            /// <summary>
            /// The live dictionary, which is also stored in the field. When a ContainerParser
            /// replaces the field's dictionary, ParseDataToContainer points this reference at the
            /// new instance.
            /// </summary>
            public IDictionary dict;
            public Container containerAttr;
            public FieldInfo field;

            /// <summary>
            /// itemType is the dictionary's value type. protoItemType is the element type of the
            /// named proto list and is used to find the id property.
            /// </summary>
            public Type itemType;
            public Type protoItemType;

            /// <summary>
            /// Set only for Lazy containers: the id-indexed proto list and its Get method. Both are
            /// cleared once every item in the list has been built.
            /// </summary>
            public bool lazy;
            public LiveContentList lazyList;
            public MethodInfo lazyGet;

            public MethodInfo containerCreator;
            public MethodInfo itemCreator;
            public MethodInfo afterParseItem;
            public MethodInfo afterParseContainer;
            public MethodInfo filterItem;

            /// <summary>
            /// Number of protos in the lazy list. When the dictionary's Count reaches this number,
            /// the list is released.
            /// </summary>
            public int itemsCount;
        }

        /// <summary>
        /// Keyed by dictionary instance, so callers pass the field itself (for example fish) to
        /// GetValue, GetAllValues and HasValue.
        /// </summary>
        private Dictionary<IDictionary, ContainerData> dictionaryToData = new Dictionary<IDictionary, ContainerData>();

        public LastUnlockedFisheryAndLeagueModel lastUnlockedFisheryAndLeagueModel;
        /// <summary>
        /// Handed to every ShopBundleContentModel by CreateShopBundle. Because shopBundles is lazy,
        /// this must be set before the first bundle lookup rather than before Setup.
        /// </summary>
        public PaymentManager paymentManager;
        /// <summary>
        /// Read by CreateRewardedAd while Setup parses rewardedAds, so it must be assigned before
        /// Setup.
        /// </summary>
        public RewardedAdsManager rewardedAdsManager;

        /// <summary>
        /// Compared with each in-app pack's store by FilterInAppPurchase during Setup. Packs for
        /// any other store never enter inAppPurchasePacks.
        /// </summary>
        public StoreEnumProto currentStore;

        /// <summary>
        /// The item creator returns the proto unchanged, so this table holds raw protos keyed by
        /// id.
        /// </summary>
        [Container("defaultOfferpackModelTable", "id")]
        [ItemCreator("CreateOfferpackPopupModel")]
        public Dictionary<string, DefaultOfferpackPopupModelProto> defaulOfferpackPopupModels;
        /// <summary>
        /// CreateAbOption keeps only each option's value string, giving a plain id-to-value map.
        /// </summary>
        [Container("abOptions", "id")]
        [ItemCreator("CreateAbOption")]
        public Dictionary<string, string> abOptions;

        /// <summary>
        /// Filled by ParseDataToSingleItem. If the settings property holds an array, only its first
        /// element is used.
        /// </summary>
        [SingleItem("settings")]
        public SettingsContentModel settings;

        [Container("fishTable", "id")]
        public Dictionary<string, FishContentModel> fish;

        /// <summary>
        /// After every category is built, AfterParseFishSizeCategories gives each one a FishSize
        /// rank.
        /// </summary>
        [Container("fishSizeCategoriesTable", "id")]
        [AfterParseContainer("AfterParseFishSizeCategories")]
        public Dictionary<string, FishSizeCategoryContentModel> fishSizeCategories;

        [Container("charactersAssetsTable", "id")]
        public Dictionary<string, TutorAssetBundleContentModel> tutors;

        [Container("shopBundleTable", "id")]
        [Lazy]
        [ItemCreator("CreateShopBundle")]
        public Dictionary<string, ShopBundleContentModel> shopBundles;

        [Container("offerPackTable", "id")]
        [Lazy]
        public Dictionary<string, OfferPackContentModel> offerPacks;

        [Container("challengeTable", "id")]
        [Lazy]
        [ItemCreator("CreateChallenge")]
        public Dictionary<string, ChallengeContentModel> challenges;

        [Container("inboxTable", "id")]
        [Lazy]
        public Dictionary<string, InboxMessageModel> inbox;

        [Container("championshipRewardsTable", "id")]
        [Lazy]
        public Dictionary<string, ChampionshipRewardsContentModel> championshipRewards;

        /// <summary>
        /// Keyed by the int order property, so CreateProtoList builds an IntLiveContentProtoList
        /// for this table.
        /// </summary>
        [Container("levelTable", "order")]
        [Lazy]
        public Dictionary<int, LevelContentModel> levels;

        [Container("gearPerkTable", "id")]
        public Dictionary<string, ExtendedGearPerkContentModel> extendedGearPerks;

        /// <summary>
        /// ParseExtendedGearTable builds the whole table itself. For ContainerParser fields no item
        /// creator, filter or after-parse hook runs.
        /// </summary>
        [Container("gearTable", "id")]
        [ContainerParser("ParseExtendedGearTable")]
        public Dictionary<string, ExtendedGearContentModel> extendedGears;

        [Container("lureTable", "id")]
        [ContainerParser("ParseLureTable")]
        public Dictionary<string, LureContentModel> lures;

        /// <summary>
        /// AfterParseBuff runs for each buff right after it is built and registers the buff in
        /// packElements.
        /// </summary>
        [Container("buffTable", "id")]
        [AfterParseItem("AfterParseBuff")]
        public Dictionary<string, BuffContentModel> buffs;

        /// <summary>
        /// packs and rewards both read packTable. Each gets its own lazy list and dictionary, so
        /// one pack id can be built once as a PackContentModel and once as a RewardContentModel.
        /// </summary>
        [Container("packTable", "id")]
        [Lazy]
        public Dictionary<string, PackContentModel> packs;

        [Container("packTable", "id")]
        [Lazy]
        [ItemCreator("CreateReward")]
        public Dictionary<string, RewardContentModel> rewards;

        /// <summary>
        /// AfterParseFisheries runs once, after all fisheries are in the dictionary.
        /// </summary>
        [Container("fisheryTable", "id")]
        [AfterParseContainer("AfterParseFisheries")]
        public Dictionary<string, FisheryContentModel> fisheries;

        [Container("rodPropertiesTable", "id")]
        [ContainerParser("ParseRodProperties")]
        public Dictionary<string, RodPropertyContentModel> rodProperties;

        [Container("rodsTable", "id")]
        [ContainerParser("ParseRods")]
        public Dictionary<string, RodContentModel> rods;

        /// <summary>
        /// AfterParsePredefinedRods copies these entries into rods after this table is parsed.
        /// </summary>
        [Container("predefinedRodTable", "id")]
        [AfterParseContainer("AfterParsePredefinedRods")]
        public Dictionary<string, PredefinedRodContentModel> predefinedRods;

        [Container("boosterParamsTable", "id")]
        [Lazy]
        public Dictionary<string, BoosterParamsContentModel> boosterParams;

        /// <summary>
        /// The proto list name matches the boosterTable CachedProto field. InitializeLazyContainer
        /// therefore reuses that cached list instead of building a second one.
        /// </summary>
        [Container("boosterTable", "id")]
        [Lazy]
        public Dictionary<string, BoosterContentModel> boosters;

        [Container("timedBoosterTable", "id")]
        public Dictionary<string, TimedBoosterContentModel> timedBoosters;

        [Container("storyQuestsGroupTable", "id")]
        [ContainerParser("ParseStoryQuestsGroups")]
        public Dictionary<string, StoryQuestsGroupContentModel> storyQuestsGroups;

        /// <summary>
        /// CreateClanSettings takes two parameters, so CreateItem passes the game model as well as
        /// the proto.
        /// </summary>
        [SingleItem("clanSettings")]
        [ItemCreator("CreateClanSettings")]
        public ClanSettingsContentModel clanSettings;

        [Container("achievementTable", "id")]
        [ContainerParser("ParseAchievements")]
        public Dictionary<string, AchievementContentModel> achievements;

        [Container("freeRewardTable", "id")]
        public Dictionary<string, FreeRewardContentModel> freeRewards;

        [Container("duelChatTable", "id")]
        [Lazy]
        public Dictionary<string, DuelChatItemContentModel> chatItems;

        [Container("rewardedAdsTable", "id")]
        [ItemCreator("CreateRewardedAd")]
        public Dictionary<string, RewardedAdContentModel> rewardedAds;

        [Container("windowIntroductionTable", "id")]
        public Dictionary<string, WindowIntroductionContentModel> windowIntroduction;

        [SingleItem("duelSettings")]
        public DuelSettingsModel duelSettings;

        [Container("starsPerLevelPerRarityTable", "id")]
        public Dictionary<string, StarsPerRarityPerLevelContentModel> startPerRarityPerLevel;

        [Container("disable", "id")]
        public Dictionary<string, UI_DisableElementContentModel> uiDisableElements;

        [Container("qualityLevelTable", "id")]
        public Dictionary<string, QualityLevelContentModel> qualityLevels;

        [Container("expAnimations", "id")]
        [Lazy]
        public Dictionary<string, ExpAnimationContentModel> expAnimations;

        [Container("lockFeatureTable", "id")]
        public Dictionary<string, LockFeatureContentModel> lockFeatures;

        [Container("countryList", "id")]
        [Lazy]
        public Dictionary<int, CountryContentModel> countries;

        [Container("clanAvatarTable", "id")]
        [Lazy]
        public Dictionary<int, ClanAvatarContentModel> clanAvatars;

        [Container("languageList", "id")]
        [Lazy]
        public Dictionary<int, LanguageContentModel> languages;

        /// <summary>
        /// FilterInAppPurchase rejects protos before any item is built from them.
        /// </summary>
        [Container("inAppTable", "id")]
        [ItemFilter("FilterInAppPurchase")]
        public Dictionary<string, InAppPurchaseShopItemContentModel> inAppPurchasePacks;

        [Container("inAppPurchasePacksPriceTable", "id")]
        public Dictionary<string, InAppPurchasePackPriceContentModel> inAppPurchasePricePacks;

        [Container("thresholds", "id")]
        public Dictionary<string, ThresholdSetContentModel> thresholdSets;

        [Container("iconAssetBundleEntries", "id")]
        [ItemCreator("CreateIcon")]
        public Dictionary<string, AssetBundleEntryProto> mainscreenIcons;

        [Container("clanLeagues", "id")]
        [ContainerParser("ParseClanEventLeagues")]
        public Dictionary<string, ClanLeagueContentModel> clanEventLeagues;

        /// <summary>
        /// Built on demand after Setup. By then clanEventLeagues has been parsed, so
        /// CreateClanEvent can hand it to each event.
        /// </summary>
        [Container("clanEvents", "id")]
        [Lazy]
        [ItemCreator("CreateClanEvent")]
        public Dictionary<string, ClanEventContentModel> clanEvents;

        [Container("shopItemTable", "id")]
        [ItemCreator("CreateStandardShopItem")]
        public Dictionary<string, ShopItemContentModel> shopItems;

        /// <summary>
        /// CreateBoosterInShop also writes each booster item into shopItems under the same id.
        /// </summary>
        [Container("boosterShopItemTable", "id")]
        [ItemCreator("CreateBoosterInShop")]
        public Dictionary<string, BoosterShopItemContentModel> boostersInShop;

        [Container("giftCodeShopItemTable", "id")]
        [ItemCreator("CreateGiftCodeInShop")]
        public Dictionary<string, GiftCodeShopItemContentModel> giftCodesInShop;

        [Container("shopCategoriesTable", "id")]
        public Dictionary<string, ShopCategoryContentModel> shopCategories;

        [Container("leagueTable", "id")]
        [ContainerParser("ParseLeagues")]
        public Dictionary<string, LeagueContentModel> leagues;

        [Container("eventTable", "id")]
        [Lazy]
        public Dictionary<string, ShortEventContentModel> shortEvents;

        /// <summary>
        /// Filled at the start of Setup by CacheProto, from the game model property that has the
        /// same name as this field. CreateChallenge reads rewards from it.
        /// </summary>
        [CachedProto("id")]
        public StringLiveContentProtoList<ChallengeRewardsProto> challengeRewardsTable;
        [CachedProto("id")]
        public StringLiveContentProtoList<BoosterProto> boosterTable;

        /// <summary>
        /// Wraps the proto table of each CachedProto field in an id-indexed list and assigns it to
        /// the field. It returns the lists keyed by field name, so InitializeLazyContainer can
        /// reuse one when a Container names the same table.
        /// </summary>
        private Dictionary<string, LiveContentList> CacheProto(GameModelProto gameModel)
        {
            var cachedProto = new Dictionary<string, LiveContentList>();
            GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).ForEach((fieldInfo) =>
            {
                var cachedProtoAttr = fieldInfo.GetCustomAttribute(typeof(CachedProto)) as CachedProto;
                if (cachedProtoAttr == null) return;
                // The field name doubles as the game model property name, and the property's value
                // must be a generic list.
                var protoList = CreateProtoList(cachedProtoAttr.IdName, gameModel.GetType().GetProperty(fieldInfo.Name)?.GetValue(gameModel) as IList);
                fieldInfo.SetValue(this, protoList);
                cachedProto.Add(fieldInfo.Name, protoList);
            });

            return cachedProto;
        }

        /// <summary>
        /// Returns null for a field without Container, and Setup drops those. Otherwise it reads
        /// the creator and hook attributes into a ContainerData. The field type must be a generic
        /// dictionary, so generic argument 1 is the item type. The named proto table must be a
        /// generic list whose argument 0 is the proto type.
        /// </summary>
        private LiveContentCache.ContainerData CreateContainerFromFieldInfo(GameModelProto gameModel, FieldInfo fieldInfo)
        {
            var attributes = fieldInfo.GetCustomAttributes();
            var containerAttr = fieldInfo.GetCustomAttribute(typeof(Container)) as Container;
            if (containerAttr == null) return null;
            var data = new ContainerData
            {
                containerAttr = containerAttr,
                field = fieldInfo,
                itemType = fieldInfo.FieldType.GetGenericArguments()[1],
                lazy = attributes.FirstOrDefault(a => a is Lazy) != null,
                itemCreator = GetMethodFromPointer<ItemCreator>(fieldInfo),
                containerCreator = GetMethodFromPointer<ContainerCreator>(fieldInfo),
                afterParseItem = GetMethodFromPointer<AfterParseItem>(fieldInfo),
                afterParseContainer = GetMethodFromPointer<AfterParseContainer>(fieldInfo),
                filterItem = GetMethodFromPointer<ItemFilter>(fieldInfo)
            };

            // Requires the property named by Container to exist on the game model.
            var protoList = gameModel.GetType().GetProperty(data.containerAttr.ProtoListName)
                .GetValue(gameModel) as IList;
            data.protoItemType = protoList.GetType().GetGenericArguments()[0];
            return data;
        }

        /// <summary>
        /// Keeps a dictionary already stored in the field. Otherwise it makes one through the
        /// ContainerCreator method if one is named, else through the field type's parameterless
        /// constructor. Every container is created before any is parsed, so creators such as
        /// CreateBoosterInShop can write into shopItems.
        /// </summary>
        private void InstantiateContainerDictionary(ContainerData containerData)
        {
            var dict = containerData.field.GetValue(this) as IDictionary;
            if (dict == null)
            {
                dict = containerData.containerCreator == null
                   ? Activator.CreateInstance(containerData.field.FieldType) as IDictionary
                   : containerData.containerCreator.Invoke(this, null) as IDictionary;
            }
            containerData.dict = dict;
            containerData.field.SetValue(this, dict);
        }

        /// <summary>
        /// Only for Lazy containers. It attaches an id-indexed proto list, using the cached list
        /// when the table was also a CachedProto and a new list otherwise. It also resolves the
        /// list's Get method once, so later lookups can call it by reflection.
        /// </summary>
        private void InitializeLazyContainer(GameModelProto gameModel, ContainerData container, Dictionary<string, LiveContentList> cachedProto)
        {
            if (!container.lazy) return;
            LiveContentList protoList;
            if (cachedProto.TryGetValue(container.containerAttr.ProtoListName, out protoList) == false)
            {
                var data = gameModel.GetType().GetProperty(container.containerAttr.ProtoListName)
                    .GetValue(gameModel) as IList;
                protoList = CreateProtoList(container.containerAttr.IdName, data);
            }
            container.itemsCount = protoList.Count;
            container.lazyList = protoList;
            container.lazyGet = protoList.GetType().GetMethod("Get");
        }

        /// <summary>
        /// The order of steps matters. Cached lists must exist before lazy containers look them up
        /// and before creators such as CreateChallenge read challengeRewardsTable. Dictionaries
        /// must exist before parsing so creators that write across tables find them.
        /// dictionaryToData must be filled before parsing so ContainerParser re-keying has an entry
        /// to replace.
        /// </summary>
        public void Setup(GameModelProto gameModel)
        {
            var cachedProto = CacheProto(gameModel);

            var containers = GetType().GetFields(BindingFlags.Instance | BindingFlags.Public)
                .Select(field => CreateContainerFromFieldInfo(gameModel, field))
                .Where(x => x != null)
                .ToList();

            containers.ForEach(InstantiateContainerDictionary);
            containers.ForEach((c) => { InitializeLazyContainer(gameModel, c, cachedProto); });

            // ToDictionary would throw if two containers held the same dictionary instance.
            dictionaryToData = containers.ToDictionary((c) => c.dict, (c) => c);

            ParseItems(gameModel, containers.ToDictionary((c) => c.field, (c) => c));

            // Each non-public instance method tagged RunAfterInitParse is called with the game
            // model, once all fields are parsed.
            GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance).ForEach((methodInfo) =>
            {
                var runAfterParse = methodInfo.GetCustomAttribute<RunAfterInitParse>();
                if (runAfterParse != null)
                {
                    RunMethodWithOneParameter(methodInfo, gameModel);
                }
            });
            
        }

        /// <summary>
        /// For reference-type ids such as string. It always goes through GetValueImpl, which
        /// returns a built item, builds a lazy one, or logs and returns null.
        /// </summary>
        public TItem GetValue<TId, TItem>(Dictionary<TId, TItem> dict, TId id) where TId : class
        {
            return (TItem)GetValueImpl(dict, id);
        }
        /// <summary>
        /// For int ids, a plain dictionary hit skips reflection entirely. A miss falls back to
        /// GetValueImpl, which either builds the item lazily or logs and returns null.
        /// </summary>
        public TItem GetValue<TItem>(Dictionary<int, TItem> dict, int id)
        {
            if (dict.TryGetValue(id, out var item) == true)
                return item;
            return (TItem)GetValueImpl(dict, id);
        }

        /// <summary>
        /// If a lazy container still holds its list, every id in the list's AllIds is built first,
        /// so the returned values cover the whole table. Each unbuilt item costs one reflective
        /// build.
        /// </summary>
        public IEnumerable<TItem> GetAllValues<TId, TItem>(Dictionary<TId, TItem> dict)
        {
            var containerData = dictionaryToData[dict];
            if (containerData.lazy && containerData.lazyList != null)
            {
                foreach (var id in containerData.lazyList.GetType().GetProperty("AllIds").GetValue(containerData.lazyList) as IEnumerable)
                {
                    GetValueImpl(dict, id);
                }
            }

            return dict.Values;
        }

        /// <summary>
        /// Checks only what is already in the dictionary. An id in a lazy container that nobody has
        /// requested yet reports false.
        /// </summary>
        public bool HasValue<TId, TItem>(Dictionary<TId, TItem> dict, TId id) where TId : class
        {
            return dict.ContainsKey(id);
        }

        /// <summary>
        /// Steps, in order. An existing item is returned at once. If there is no lazy list, because
        /// the container is not Lazy or is fully built, the miss is logged and null returned.
        /// Otherwise the proto is fetched with Get, and a throwing Get is logged and yields null.
        /// The new item is built without a game model, so a two-parameter creator would receive
        /// null for it. Item filters are not applied here.
        /// </summary>
        private object GetValueImpl(IDictionary dict, object id)
        {
            var container = dictionaryToData[dict];
            if (id == null)
                Debug.Log("Element cannot be indexed by null, type: " + container.itemType.Name);
            if (container.dict.Contains(id)) return container.dict[id];
            if (container.lazy == false || container.lazyList == null)
            {
                Debug.Log($"Element not found, type: {container.itemType.Name}, id = {id} ");
                return null;
            }

            oneParameter[0] = id;
            object protoObj = null;
            try
            {
                protoObj = container.lazyGet.Invoke(container.lazyList, oneParameter);
            }
            catch(Exception)
            {
                Debug.Log($"Element not found, type: {container.itemType.Name}, id = {id} ");
                return null;
            }
            
            var item = CreateItem(null, protoObj, container.itemType, container.itemCreator);
            // The item is added before its AfterParseItem hook runs, which is the reverse of the
            // order used in ParseDataToContainer.
            container.dict.Add(id, item);
            RunMethodWithTwoParameters(container.afterParseItem, protoObj, item);
            // Example: with itemsCount 3, once the third distinct id is added Count is 3. The list
            // is then released, and later misses log and return null without reflection.
            if (dict.Count == container.itemsCount)
            {
                container.lazyList = null;
                container.lazyGet = null;
            }
            return item;
        }

        /// <summary>
        /// Walks the public fields in the order reflection returns them and fills each Container
        /// and SingleItem field. Steps that use other tables rely on those tables being done first:
        /// ParseStoryQuestsGroups reads fisheries, and AfterParsePredefinedRods writes into rods.
        /// </summary>
        private void ParseItems(GameModelProto gameModel, Dictionary<FieldInfo, ContainerData> containers)
        {
            GetType().GetFields(BindingFlags.Instance | BindingFlags.Public)
                .ForEach((fieldInfo) =>
                {
                    if (containers.TryGetValue(fieldInfo, out var containerData))
                    {
                        ParseDataToContainer(gameModel, containerData);
                    }

                    var singleItemAttr = fieldInfo.GetCustomAttribute<SingleItem>();
                    if (singleItemAttr != null)
                    {
                        ParseDataToSingleItem(gameModel, fieldInfo, singleItemAttr);
                    }
                });
        }

        private void ParseDataToContainer(GameModelProto gameModel, ContainerData container)
        {
            // Lazy containers are skipped here and filled later by GetValueImpl.
            if (container.lazy) return;
            var protoList = gameModel.GetType().GetProperty(container.containerAttr.ProtoListName)
                .GetValue(gameModel) as IList;

            // A ContainerParser assigns a new dictionary to the field. The empty one made by
            // InstantiateContainerDictionary is therefore removed from dictionaryToData, and the
            // new one is registered to the same ContainerData.
            var containerParser = container.field.GetCustomAttribute<ContainerParser>();
            if (containerParser != null)
            {
                var method = GetType().GetMethod(containerParser.MethodName, BindingFlags.Instance | BindingFlags.NonPublic);
                method.Invoke(this, new object[] { gameModel });

                dictionaryToData.Remove(dictionaryToData.FirstOrDefault((p) => p.Value == container).Key);
                container.dict = container.field.GetValue(this) as IDictionary;
                dictionaryToData[container.dict] = container;

                return;
            }

            // For each proto: apply the filter, read the id, build the item, run AfterParseItem,
            // then Add, which throws on a duplicate id. AfterParseContainer runs once after the
            // loop.
            var idProperty = container.protoItemType.GetProperty(container.containerAttr.IdName);
            foreach (var proto in protoList)
            {
                // The filter reads its argument from the shared oneParameter buffer. CreateItem
                // refills that buffer later, after the filter has returned.
                oneParameter[0] = proto;
                if (container.filterItem != null && !(bool)container.filterItem.Invoke(this, oneParameter))
                    continue;
                var id = idProperty.GetValue(proto);
                var item = CreateItem(gameModel, proto, container.itemType, container.itemCreator);
                RunMethodWithTwoParameters(container.afterParseItem, proto, item);
                container.dict.Add(id, item);
            }
            container.afterParseContainer?.Invoke(this, null);
        }

        /// <summary>
        /// An array value contributes only its first element, both to the creator and to the
        /// AfterParseItem hook. An empty array would make that index throw.
        /// </summary>
        private void ParseDataToSingleItem(GameModelProto gameModel, FieldInfo fieldInfo, SingleItem singleItemAttr)
        {
            var protoData = gameModel.GetType().GetProperty(singleItemAttr.ProtoListName)
                .GetValue(gameModel);
            var item = CreateItem(gameModel, protoData.GetType().IsArray ? (protoData as IList)[0] : protoData, fieldInfo.FieldType,
                GetMethodFromPointer<ItemCreator>(fieldInfo));
            fieldInfo.SetValue(this, item);
            RunMethodWithTwoParameters(GetMethodFromPointer<AfterParseItem>(fieldInfo),
                    protoData.GetType().IsArray ? (protoData as IList)[0] : protoData, item);
        }

        /// <summary>
        /// Chooses how an item is built. With no creator, the item type's constructor taking the
        /// proto is used. A creator with one parameter gets the proto. Any other creator gets the
        /// game model and the proto.
        /// </summary>
        private object CreateItem(GameModelProto gameModel, object proto, Type itemType, MethodInfo itemCreator)
        {
            if (itemCreator == null)
            {
                return CreateWithOneParameter(itemType, proto);
            }

            if (itemCreator.GetParameters().Length != 1)
            {
                return RunMethodWithTwoParametersAndReturn(itemCreator, gameModel, proto);
            }

            return RunMethodWithOneParameterAndReturn(itemCreator, proto);
        }

        /// <summary>
        /// The id type comes from the proto type's property named idName. A table whose id is an
        /// int becomes an IntLiveContentProtoList of its proto type, constructed from the list and
        /// the id property name.
        /// </summary>
        private static LiveContentList CreateProtoList(string idName, IEnumerable protoList)
        {
            var idType = protoList.GetType().GetGenericArguments()[0].GetProperty(idName).PropertyType;
            if (IdTypeToBaseListType.TryGetValue(idType, out var baseListType) == false)
            {
                throw new ArgumentException("Wrong type of model id: " + idType.Name);
            }
            var realType = protoList.GetType().GetGenericArguments()[0];

            return Activator.CreateInstance(baseListType.MakeGenericType(realType), protoList, idName) as LiveContentList;
        }

        /// <summary>
        /// Resolves an attribute's MethodName to a non-public instance method of this class.
        /// Returns null when the field lacks the attribute.
        /// </summary>
        private MethodInfo GetMethodFromPointer<T>(MemberInfo memberInfo) where T : MethodPointer
        {
            var item = memberInfo.GetCustomAttribute<T>();
            if (item != null)
            {
                return GetType().GetMethod(item.MethodName, BindingFlags.Instance | BindingFlags.NonPublic);
            }
            return null;
        }

        /// <summary>
        /// Argument buffers reused by every reflective call in this class. Each helper fills one
        /// just before invoking, so two calls that use the same buffer must not overlap.
        /// </summary>
        private object[] oneParameter = new object[1];
        private object[] twoParameters = new object[2];

        /// <summary>
        /// These helpers do nothing for a null method. The variants that return a value give null
        /// in that case.
        /// </summary>
        private void RunMethodWithOneParameter(MethodInfo method, object parameter)
        {
            if (method == null) return;
            oneParameter[0] = parameter;
            method.Invoke(this, oneParameter);
        }

        private void RunMethodWithTwoParameters(MethodInfo method, object parameter1, object parameter2)
        {
            if (method == null) return;
            twoParameters[0] = parameter1;
            twoParameters[1] = parameter2;
            method.Invoke(this, twoParameters);
        }

        private object RunMethodWithOneParameterAndReturn(MethodInfo method, object parameter)
        {
            if (method == null) return null;
            oneParameter[0] = parameter;
            return method.Invoke(this, oneParameter);
        }

        private object RunMethodWithTwoParametersAndReturn(MethodInfo method, object parameter1, object parameter2)
        {
            if (method == null) return null;
            twoParameters[0] = parameter1;
            twoParameters[1] = parameter2;
            return method.Invoke(this, twoParameters);
        }

        /// <summary>
        /// Activator picks the constructor that matches the proto's runtime type.
        /// </summary>
        private object CreateWithOneParameter(Type type, object parameter)
        {
            oneParameter[0] = parameter;
            return Activator.CreateInstance(type, oneParameter);
        }

        #region Creators

        private ShopBundleContentModel CreateShopBundle(ShopBundleProto msg)
        {
            // paymentManager is read when the bundle is built, which for this lazy table is its
            // first lookup.
            return new ShopBundleContentModel(msg, paymentManager);
        }

        /// <summary>
        /// Resolves the challenge's rewardsId in the cached challengeRewardsTable, which CacheProto
        /// filled earlier in Setup.
        /// </summary>
        private ChallengeContentModel CreateChallenge(ChallengeProto msg)
        {
            return new ChallengeContentModel(msg, new ChallengeRewardsContentModel(challengeRewardsTable.Get(msg.rewardsId).rewards));
        }

        private RewardContentModel CreateReward(PackProto msg)
        {
            return new RewardContentModel(msg);
        }

        private string CreateAbOption(AbOptionProto msg)
        {
            return msg.value;
        }

        private DefaultOfferpackPopupModelProto CreateOfferpackPopupModel(DefaultOfferpackPopupModelProto msg)
        {
            return msg;
        }

        /// <summary>
        /// Two-parameter creator, so CreateItem passes the game model and the clan chest table
        /// reaches the settings model.
        /// </summary>
        private ClanSettingsContentModel CreateClanSettings(GameModelProto gameModel, ClanSettingsProto msg)
        {
            return new ClanSettingsContentModel(msg, gameModel.clanChestTable);
        }

        private RewardedAdContentModel CreateRewardedAd(RewardedAdProto msg)
        {
            return RewardedAdContentModel.Create(rewardedAdsManager, msg);
        }

        private AssetBundleEntryProto CreateIcon(AssetBundleEntryProto msg)
        {
            return msg;
        }

        private ClanEventContentModel CreateClanEvent(ClanEventProto msg)
        {
            return new ClanEventContentModel(msg, clanEventLeagues);
        }

        private ShopItemContentModel CreateStandardShopItem(ShopItemProto msg)
        {
            return new StandardShopItemContentModel(msg);
        }

        /// <summary>
        /// Also stores the item in shopItems under the same id, replacing any entry already there,
        /// so shopItems holds booster items too.
        /// </summary>
        private BoosterShopItemContentModel CreateBoosterInShop(GameModelProto gameModel, BoosterShopItemProto msg)
        {
            var item = new BoosterShopItemContentModel(msg) {ShopItemType = ShopItemType.BOOSTER};
            shopItems[msg.id] = item;
            return item;
        }

        /// <summary>
        /// Like CreateBoosterInShop, this writes the gift code item into shopItems as well.
        /// </summary>
        private GiftCodeShopItemContentModel CreateGiftCodeInShop(GameModelProto gameModel, GiftCodeShopItemProto msg)
        {
            var item = new GiftCodeShopItemContentModel(msg) {ShopItemType = ShopItemType.GIFT_CODE};
            shopItems[msg.id] = item;
            return item;
        }

        #endregion

        #region Parsers
       
        /// <summary>
        /// Builds shuffle and upgrade lookups by id, then gives both to every gear. ToDictionary
        /// throws on a duplicate id in any of the three tables.
        /// </summary>
        private void ParseExtendedGearTable(GameModelProto gameModel)
        {
            var gearShuffles = gameModel.gearShuffleTable.ToDictionary((s) => s.id, (s) => new ExtendedGearShuffleContentModel(s));
            var gearUpgrades = gameModel.gearUpgradeTable.ToDictionary((upgrade) => upgrade.id, (upgrade) => new ExtendedGearUpgradeContentModel(upgrade));

            extendedGears = gameModel.gearTable.ToDictionary((gear) => gear.id, (gear) => new ExtendedGearContentModel(gear, gearUpgrades, gearShuffles));
        }

        /// <summary>
        /// After building the lures, sets each lure's fish to point back at its lure. Lures without
        /// a fish are left alone.
        /// </summary>
        private void ParseLureTable(GameModelProto gameModel)
        {
            var lureUpgrades = gameModel.lureUpgradeTable.ToDictionary((upgrade) => upgrade.id, (upgrade) => upgrade);
            lures = gameModel.lureTable.ToDictionary((lure) => lure.id, (lure) => new LureContentModel(lure, lureUpgrades));

            lures.Values.Where(lure => lure.Fish != null).ForEach((cb) =>
            {
                cb.Fish.Lure = cb;
            });
        }

        /// <summary>
        /// A rod property with no redraw price entry is logged and given the first entry of the
        /// price table. First throws if that table is empty.
        /// </summary>
        private void ParseRodProperties(GameModelProto gameModel)
        {
            var propertyRedrawPrices = gameModel.propertyRedrawPriceTable.ToDictionary((p) => p.id, (p) => new PropertyRedrawPriceContentModel(p));
            var rodModificatorIcons = gameModel.rodModificatorIconsTable.ToDictionary((e) => e.id, (e) => new RodModificatorIconContentModel(e));
            rodProperties = gameModel.rodPropertiesTable.ToDictionary((r) => r.id, (r) => {
                PropertyRedrawPriceContentModel redrawPriceModel;
                propertyRedrawPrices.TryGetValue(r.id, out redrawPriceModel);
                if (redrawPriceModel != null)
                {
                    return new RodPropertyContentModel(r, redrawPriceModel, rodModificatorIcons);
                }
                else
                {
                    Debug.LogError("No property redraw price for id: " + r.id);
                    redrawPriceModel = propertyRedrawPrices.First().Value;
                    return new RodPropertyContentModel(r, redrawPriceModel, rodModificatorIcons);
                }
            });
        }

        /// <summary>
        /// Each rod receives the whole basket lookup keyed by id.
        /// </summary>
        private void ParseRods(GameModelProto gameModel)
        {
            var rodPropertiesBaskets = gameModel.rodPropertiesBasketTable.ToDictionary((r) => r.id, (r) => r);
            rods = gameModel.rodsTable.ToDictionary((r) => r.id, (r) => new RodContentModel(r, rodPropertiesBaskets));
        }

        /// <summary>
        /// Needs fisheries parsed first, because every fishery is updated with the finished groups.
        /// </summary>
        private void ParseStoryQuestsGroups(GameModelProto gameModel)
        {
            var storyQuests = gameModel.storyQuestTable.ToDictionary((quest) => quest.id, (quest) => quest);
            storyQuestsGroups = gameModel.storyQuestsGroupTable.ToDictionary((group) => group.id, (group) => new StoryQuestsGroupContentModel(group, storyQuests));

            fisheries.Values.ForEach((f) => { f.UpdateWithRewards(storyQuestsGroups); });
        }

        private void ParseAchievements(GameModelProto gameModel)
        {
            var achievementQuests = gameModel.achievementQuestTable.ToDictionary((achievement) => achievement.id, (achievement) => new AchievementQuestContentModel(achievement));
            achievements = gameModel.achievementTable.ToDictionary(
                (achievement) => achievement.id,
                (achievement) => new AchievementContentModel(achievementQuests, achievement)
            );

        }

        /// <summary>
        /// Pairs each league with the prestige points entry that has the same id, found by linear
        /// search. First throws when a league has no matching entry.
        /// </summary>
        private void ParseClanEventLeagues(GameModelProto gameModel)
        {
            clanEventLeagues = gameModel.clanLeagues.Select((c) =>
                new ClanLeagueContentModel(c, gameModel.prestigePointsTable.First((p) => p.id == c.id))
            ).ToDictionary((c) => c.Id, (c) => c);
        }

        /// <summary>
        /// Sorts a copy of the table by pointRange.min, ascending, and numbers the leagues from 1.
        /// For example, minimums 500, 0, 100 sort to 0, 100, 500 and get ranks 1, 2, 3, with only
        /// the 500 league flagged as last. List.Sort is unstable, so leagues with equal minimums
        /// may come out in either order.
        /// </summary>
        private void ParseLeagues(GameModelProto gameModel)
        {
            List<LeagueProto> leagueData = new List<LeagueProto>(gameModel.leagueTable);
            leagueData.Sort((l1, l2) => l1.pointRange.min.CompareTo(l2.pointRange.min));

            var list = leagueData
                .Select((msg, i) => new LeagueContentModel(msg, msg.minimalFisherySpecified ? LiveContent.GetFishery(msg.minimalFishery) : null, i + 1, i + 1 == leagueData.Count))
                .ToList();

            leagues = list
                .ToDictionary((l) => l.Id, (l) => l);
        }

        #endregion

        #region After parse methods

        private void AfterParseBuff(BuffProto proto, BuffContentModel buff)
        {
            // A later buff with the same id overwrites the earlier element.
            packElements[PackElementType.BUFF][buff.Id] = new BuffPackElementContentModel(buff);
        }

        void AfterParseFishSizeCategories()
        {
            // The size classes are ranked by the smallest normalized size they start at.
            var ordered = fishSizeCategories.Values.OrderBy((c) => c.NormalizedSize.Min).ToList();
            // The rank follows the ascending start size. For example, minimums 0.0, 0.4, 0.8 give
            // FishSize values 0, 1, 2. The cast does not check that the enum defines that many
            // values.
            for (int i = 0; i < ordered.Count; i++)
                ordered[i].FishSize = (FishSize)i;
        }

        void AfterParseFisheries()
        {
            // Index is each fishery's position by Order. For example, Orders 10, 5, 20 give Index
            // 1, 0, 2.
            var orderedFisheries = fisheries.Values.OrderBy((f) => f.Order).ToList();
            for (int i = 0; i < orderedFisheries.Count; i++)
                orderedFisheries[i].Index = i;

            // Every fish gets its fishery link before any SetupLures call, and every SetupLures
            // call has finished before the lures are linked back to their fishery.
            fisheries.Values.ForEach(fishery =>
            {
                fishery.Fish.ForEach((f) => { f.Fishery = fishery; });
            });

            fisheries.Values.ForEach((fishery) =>
            {
                fishery.SetupLures();
            });

            fisheries.Values.ForEach((fishery) =>
            {
                fishery.Lures.ForEach((lure) =>
                {
                    lure.Fishery = fishery;
                });
            });
        }

        /// <summary>
        /// Adds each predefined rod to rods under its key, replacing any rod with that id. rods
        /// must already hold ParseRods' dictionary, because ParseRods assigns a new one and would
        /// discard entries added earlier.
        /// </summary>
        private void AfterParsePredefinedRods()
        {
            predefinedRods.ForEach((entry) =>
            {
                rods[entry.Key] = entry.Value;
            });
        }
        
        /// <summary>
        /// Keeps only packs for currentStore whose id does not contain the text "unused".
        /// </summary>
        bool FilterInAppPurchase(InAppPurchasePackProto proto)
        {
            return proto.store == currentStore && !proto.id.Contains("unused");
        }

        #endregion
    }
}
