/*
 * Holds the game's content tables as one protobuf message that protobuf-net reads and writes: 134
 * repeated fields with tags 1 to 134, each a list of its own row type. Deserializing gets each
 * list through its read-only property and appends decoded rows in the order they appear on the
 * wire. A fresh instance therefore ends up with exactly the payload's rows. Reading into an
 * instance that already holds rows adds to them instead of replacing them. Tags not declared here
 * are kept in the extension object rather than dropped, so serializing the instance again writes
 * them back. The class only stores rows; nothing in it looks up, sorts, validates or links them.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content
{
    /// <summary>
    /// protobuf-net maps this class by the numeric tags on its members. The contract and member
    /// Name values label the message and fields in a schema but are not written into the binary
    /// payload, so renaming them keeps old data readable while changing a tag number does not.
    /// SkipConstructor is not set, so protobuf-net creates instances through the parameterless
    /// constructor below.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GameModelCoreMsg")]
    public class GameModelCoreMsg : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The body is empty, but the list field initializers run as part of this constructor.
        /// Every instance, whether built by a caller or by the deserializer, therefore starts with
        /// all 134 lists present and empty, and no getter can return null.
        /// </summary>
        public GameModelCoreMsg() {
        }
        
        /// <summary>
        /// The list is readonly and its property has no setter, so protobuf-net cannot assign a new
        /// list. It fills this instance by calling Add once for each occurrence of tag 1 it reads.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AbOptionMsg> _abOptions = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AbOptionMsg>();
        /// <summary>
        /// For a length-delimited field the key is (tag &lt;&lt; 3) | 2. For tag 1 that is 10, a
        /// single byte 0x0A, and it is written before every row, so a list of 40 rows spends 40
        /// bytes on keys alone.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"abOptions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AbOptionMsg> abOptions {
            // Returns the live list, not a copy. Add, Remove or Clear on the result changes what
            // the next serialization writes, and readonly only stops the field itself from being
            // replaced.
            get { return _abOptions; }
        }
        
        /// <summary>
        /// The same row type is used by storyQuestTable at tag 122. Only the tag decides which list
        /// a decoded row lands in, so swapping the two tag numbers would exchange the tables with
        /// no decoding error.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.QuestMsg> _achievementQuestTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.QuestMsg>();
        [global::ProtoBuf.ProtoMember(2, Name = @"achievementQuestTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.QuestMsg> achievementQuestTable {
            get { return _achievementQuestTable; }
        }
        
        /// <summary>
        /// Tag 3. This list and achievementQuestTable use different row types; this class keeps no
        /// link between an achievement row and a quest row.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AchievementMsg> _achievementTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AchievementMsg>();
        [global::ProtoBuf.ProtoMember(3, Name = @"achievementTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AchievementMsg> achievementTable {
            get { return _achievementTable; }
        }
        
        /// <summary>
        /// Tag 4. iconAssetBundleEntries at tag 44 has the same row type. Each occurrence of a tag
        /// decodes into a new row object appended to that tag's list, so the two lists do not share
        /// entries after reading.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AssetBundleEntryMsg> _assetBundleEntries = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AssetBundleEntryMsg>();
        [global::ProtoBuf.ProtoMember(4, Name = @"assetBundleEntries", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AssetBundleEntryMsg> assetBundleEntries {
            get { return _assetBundleEntries; }
        }
        
        /// <summary>
        /// Tag 5, followed by the booster shop items at 6 and the boosters at 7. These are three
        /// lists with three distinct row types, kept side by side with no cross references in this
        /// class.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BoosterParamsMsg> _boosterParamsTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BoosterParamsMsg>();
        /// <summary>
        /// Repeated fields append without comparing. If the payload carries two identical rows
        /// under tag 5, this list ends up holding both.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"boosterParamsTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BoosterParamsMsg> boosterParamsTable {
            get { return _boosterParamsTable; }
        }
        
        /// <summary>
        /// Tag 6. premiumBoosterShopItemTable at tag 63 uses a different row type, so rows written
        /// under one tag are not expected to match the layout of the other.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BoosterShopItemMsg> _boosterShopItemTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BoosterShopItemMsg>();
        [global::ProtoBuf.ProtoMember(6, Name = @"boosterShopItemTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BoosterShopItemMsg> boosterShopItemTable {
            get { return _boosterShopItemTable; }
        }
        
        /// <summary>
        /// Tag 7. An empty list writes nothing under its tag, so a reader cannot tell an empty
        /// boosterTable from one that was never sent; both come back as an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BoosterMsg> _boosterTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BoosterMsg>();
        [global::ProtoBuf.ProtoMember(7, Name = @"boosterTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BoosterMsg> boosterTable {
            get { return _boosterTable; }
        }
        
        /// <summary>
        /// Tag 8. The row type also gives its name to seGetBuffTargetTable and
        /// seUseBuffTargetTable, but those two lists hold ShortEventIdTargetMsg rows, not rows of
        /// this type.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BuffMsg> _buffTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BuffMsg>();
        [global::ProtoBuf.ProtoMember(8, Name = @"buffTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BuffMsg> buffTable {
            get { return _buffTable; }
        }
        
        /// <summary>
        /// Tag 9 holds the challenge reward rows and tag 10 the challenges themselves. The two are
        /// separate lists of separate types, and nothing here pairs them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChallengeRewardsMsg> _challengeRewardsTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChallengeRewardsMsg>();
        [global::ProtoBuf.ProtoMember(9, Name = @"challengeRewardsTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChallengeRewardsMsg> challengeRewardsTable {
            get { return _challengeRewardsTable; }
        }
        
        /// <summary>
        /// Tag 10. Wire order is kept as-is, so code that reads challenges by position depends on
        /// the order the payload was written in.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChallengeMsg> _challengeTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChallengeMsg>();
        [global::ProtoBuf.ProtoMember(10, Name = @"challengeTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChallengeMsg> challengeTable {
            get { return _challengeTable; }
        }
        
        /// <summary>
        /// Tags 11 to 14 hold four championship lists with four distinct row types: bags, rewards,
        /// schedules and championships. Each fills independently of the others.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipBagMsg> _championshipBagTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipBagMsg>();
        [global::ProtoBuf.ProtoMember(11, Name = @"championshipBagTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipBagMsg> championshipBagTable {
            get { return _championshipBagTable; }
        }
        
        /// <summary>
        /// Tag 12. protobuf-net accepts tags in any order, so rows of this list may arrive before
        /// or after the championship rows at tag 14 and are still appended to this list only.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg> _championshipRewardsTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg>();
        [global::ProtoBuf.ProtoMember(12, Name = @"championshipRewardsTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg> championshipRewardsTable {
            get { return _championshipRewardsTable; }
        }
        
        /// <summary>
        /// Tag 13. A schedule row is stored exactly as decoded; nothing here checks it against the
        /// championship rows at tag 14.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg> _championshipScheduleTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg>();
        [global::ProtoBuf.ProtoMember(13, Name = @"championshipScheduleTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg> championshipScheduleTable {
            get { return _championshipScheduleTable; }
        }
        
        /// <summary>
        /// Tag 14. seChampionshipTargetTable at tag 77 refers to championships by its name only;
        /// its rows are a different type and live in their own list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipMsg> _championshipTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipMsg>();
        [global::ProtoBuf.ProtoMember(14, Name = @"championshipTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipMsg> championshipTable {
            get { return _championshipTable; }
        }
        
        /// <summary>
        /// Tag 15 is the last tag whose key fits in one byte: (15 &lt;&lt; 3) | 2 = 122, written as
        /// 0x7A.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.CharactersAssetsMsg> _charactersAssetsTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.CharactersAssetsMsg>();
        /// <summary>
        /// Changing 15 to any number above 15 would make the key two bytes and would also break
        /// every existing payload, since tag numbers are how rows are found.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, Name = @"charactersAssetsTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.CharactersAssetsMsg> charactersAssetsTable {
            get { return _charactersAssetsTable; }
        }
        
        /// <summary>
        /// Tag 16 is the first tag with a two-byte key: (16 &lt;&lt; 3) | 2 = 130, written as the
        /// varint 0x82 0x01. Every field from here to tag 134 pays that extra byte per row.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanAvatarMsg> _clanAvatarTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanAvatarMsg>();
        /// <summary>
        /// Keys stay at two bytes for all tags up to 2047, so the remaining fields up to 134 cost
        /// the same key size as this one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, Name = @"clanAvatarTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanAvatarMsg> clanAvatarTable {
            get { return _clanAvatarTable; }
        }
        
        /// <summary>
        /// Tag 17. Deserializing the same bytes twice into one instance doubles this list, because
        /// reading appends and never clears.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanChestMsg> _clanChestTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanChestMsg>();
        [global::ProtoBuf.ProtoMember(17, Name = @"clanChestTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanChestMsg> clanChestTable {
            get { return _clanChestTable; }
        }
        
        /// <summary>
        /// Tag 18. This list and clanLeagues at 19 are plural names for lists that behave exactly
        /// like the tables around them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanEventMsg> _clanEvents = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanEventMsg>();
        [global::ProtoBuf.ProtoMember(18, Name = @"clanEvents", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanEventMsg> clanEvents {
            get { return _clanEvents; }
        }
        
        /// <summary>
        /// Tag 19 holds clan league rows, separate from leagueTable at tag 50, which has its own
        /// row type.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanLeagueMsg> _clanLeagues = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanLeagueMsg>();
        [global::ProtoBuf.ProtoMember(19, Name = @"clanLeagues", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanLeagueMsg> clanLeagues {
            get { return _clanLeagues; }
        }
        
        /// <summary>
        /// Tag 20. Although it holds settings, this is a list: the payload may carry zero, one or
        /// several rows, and nothing here limits it to one, so readers must handle the empty and
        /// multi-row cases.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanSettingsMsg> _clanSettingsTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanSettingsMsg>();
        [global::ProtoBuf.ProtoMember(20, Name = @"clanSettingsTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanSettingsMsg> clanSettingsTable {
            get { return _clanSettingsTable; }
        }
        
        /// <summary>
        /// Tag 21. Countries are kept in wire order and may repeat; no index or key is built here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.CountryMsg> _countryList = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.CountryMsg>();
        [global::ProtoBuf.ProtoMember(21, Name = @"countryList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.CountryMsg> countryList {
            get { return _countryList; }
        }
        
        /// <summary>
        /// Tag 22. Segment rows are appended as read, with no grouping by segment.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.CycledOffersSegmentMsg> _cycledOffersSegmentTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.CycledOffersSegmentMsg>();
        [global::ProtoBuf.ProtoMember(22, Name = @"cycledOffersSegmentTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.CycledOffersSegmentMsg> cycledOffersSegmentTable {
            get { return _cycledOffersSegmentTable; }
        }
        
        /// <summary>
        /// Tag 23 holds UI_DisableMsg rows under the name disable. The name is only the schema
        /// label; the bytes carry tag 23.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.UI_DisableMsg> _disable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.UI_DisableMsg>();
        [global::ProtoBuf.ProtoMember(23, Name = @"disable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.UI_DisableMsg> disable {
            get { return _disable; }
        }
        
        /// <summary>
        /// Tag 24. The list starts empty in every new instance, so reading a payload without tag 24
        /// leaves it empty, never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DuelChatMsg> _duelChatTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DuelChatMsg>();
        [global::ProtoBuf.ProtoMember(24, Name = @"duelChatTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DuelChatMsg> duelChatTable {
            get { return _duelChatTable; }
        }
        
        /// <summary>
        /// Tag 25. The row type is FisheryProbabilityPackMsg, whose name carries no duel prefix;
        /// only the tag ties these rows to this list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FisheryProbabilityPackMsg> _duelFisheryProbabilityTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FisheryProbabilityPackMsg>();
        [global::ProtoBuf.ProtoMember(25, Name = @"duelFisheryProbabilityTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FisheryProbabilityPackMsg> duelFisheryProbabilityTable {
            get { return _duelFisheryProbabilityTable; }
        }
        
        /// <summary>
        /// Tag 26. If the position of an entry matters for duel rewards, it comes only from wire
        /// order, since the list is never re-sorted here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DuelRewardOrderMsg> _duelRewardOrderTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DuelRewardOrderMsg>();
        [global::ProtoBuf.ProtoMember(26, Name = @"duelRewardOrderTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DuelRewardOrderMsg> duelRewardOrderTable {
            get { return _duelRewardOrderTable; }
        }
        
        /// <summary>
        /// Tag 27. Like the other settings tables, this is a list that may hold any number of rows,
        /// including none.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DuelSettingsMsg> _duelSettingsTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DuelSettingsMsg>();
        [global::ProtoBuf.ProtoMember(27, Name = @"duelSettingsTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DuelSettingsMsg> duelSettingsTable {
            get { return _duelSettingsTable; }
        }
        
        /// <summary>
        /// Tag 28. Rows are plain entries in the list, and no lookup by id is built.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventDrivenLureMsg> _eventDrivenLureTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventDrivenLureMsg>();
        [global::ProtoBuf.ProtoMember(28, Name = @"eventDrivenLureTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventDrivenLureMsg> eventDrivenLureTable {
            get { return _eventDrivenLureTable; }
        }
        
        /// <summary>
        /// Tag 29. Each row is its own key plus a length-prefixed body, so a 200-byte row at this
        /// tag costs 2 key bytes, 2 length bytes (200 is at least 128) and 200 body bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExpAnimationMsg> _expAnimations = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExpAnimationMsg>();
        [global::ProtoBuf.ProtoMember(29, Name = @"expAnimations", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExpAnimationMsg> expAnimations {
            get { return _expAnimations; }
        }
        
        /// <summary>
        /// Tags 30 to 33 hold four extended-gear lists with four distinct row types: perks,
        /// shuffles, gears and upgrades. This class keeps no links between them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearPerkMsg> _extendedGearPerkTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearPerkMsg>();
        [global::ProtoBuf.ProtoMember(30, Name = @"extendedGearPerkTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearPerkMsg> extendedGearPerkTable {
            get { return _extendedGearPerkTable; }
        }
        
        /// <summary>
        /// Tag 31. An empty shuffle list adds nothing to the payload; an absent tag and zero rows
        /// decode the same way.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearShuffleMsg> _extendedGearShuffleTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearShuffleMsg>();
        [global::ProtoBuf.ProtoMember(31, Name = @"extendedGearShuffleTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearShuffleMsg> extendedGearShuffleTable {
            get { return _extendedGearShuffleTable; }
        }
        
        /// <summary>
        /// Tag 32. Removing an entry from the returned list before serializing drops it from the
        /// output, because the list itself is what gets written.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearMsg> _extendedGearTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearMsg>();
        [global::ProtoBuf.ProtoMember(32, Name = @"extendedGearTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearMsg> extendedGearTable {
            get { return _extendedGearTable; }
        }
        
        /// <summary>
        /// Tag 33. Upgrade rows keep wire order; nothing sorts them by level or cost here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearUpgradeMsg> _extendedGearUpgradeTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearUpgradeMsg>();
        [global::ProtoBuf.ProtoMember(33, Name = @"extendedGearUpgradeTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearUpgradeMsg> extendedGearUpgradeTable {
            get { return _extendedGearUpgradeTable; }
        }
        
        /// <summary>
        /// Tag 34. If rows for this tag arrive in two separated runs, with other tags between them,
        /// both runs are appended in arrival order into this one list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FacebookProductMsg> _facebookStoreTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FacebookProductMsg>();
        [global::ProtoBuf.ProtoMember(34, Name = @"facebookStoreTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FacebookProductMsg> facebookStoreTable {
            get { return _facebookStoreTable; }
        }
        
        /// <summary>
        /// Tag 35 holds FishAggressionModifierMsg rows. zzfishAgressionTable at tag 134 holds a
        /// different type, FishAgressionMsg, so the two lists are not interchangeable despite the
        /// similar names.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishAggressionModifierMsg> _fishAggressionModifierTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishAggressionModifierMsg>();
        [global::ProtoBuf.ProtoMember(35, Name = @"fishAggressionModifierTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishAggressionModifierMsg> fishAggressionModifierTable {
            get { return _fishAggressionModifierTable; }
        }
        
        /// <summary>
        /// Tag 36. Size categories are stored as read; any ordering between categories is whatever
        /// the payload used.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishSizeCategoriesMsg> _fishSizeCategoriesTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishSizeCategoriesMsg>();
        [global::ProtoBuf.ProtoMember(36, Name = @"fishSizeCategoriesTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishSizeCategoriesMsg> fishSizeCategoriesTable {
            get { return _fishSizeCategoriesTable; }
        }
        
        /// <summary>
        /// Tag 37. Several short-event target lists name fish in their fields, but they hold
        /// ShortEventIdTargetMsg rows, not FishMsg.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishMsg> _fishTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishMsg>();
        [global::ProtoBuf.ProtoMember(37, Name = @"fishTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishMsg> fishTable {
            get { return _fishTable; }
        }
        
        /// <summary>
        /// Tag 38. Tag rows are appended one per occurrence, with no de-duplication.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishTagMsg> _fishTagsTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishTagMsg>();
        [global::ProtoBuf.ProtoMember(38, Name = @"fishTagsTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishTagMsg> fishTagsTable {
            get { return _fishTagsTable; }
        }
        
        /// <summary>
        /// Tag 39 holds fishery event rows and tag 40 the fisheries. They are separate lists,
        /// neither nested in the other.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FisheryEventMsg> _fisheryEventTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FisheryEventMsg>();
        [global::ProtoBuf.ProtoMember(39, Name = @"fisheryEventTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FisheryEventMsg> fisheryEventTable {
            get { return _fisheryEventTable; }
        }
        
        /// <summary>
        /// Tag 40. Code that clears this list before reading a new payload is relying on the fact
        /// that reading only appends.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FisheryMsg> _fisheryTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FisheryMsg>();
        [global::ProtoBuf.ProtoMember(40, Name = @"fisheryTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FisheryMsg> fisheryTable {
            get { return _fisheryTable; }
        }
        
        /// <summary>
        /// Tag 41. Forced draw rows are kept in wire order, which is the only ordering this list
        /// has.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsMsg> _forcedChampionshipBoosterDrawsTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsMsg>();
        [global::ProtoBuf.ProtoMember(41, Name = @"forcedChampionshipBoosterDrawsTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsMsg> forcedChampionshipBoosterDrawsTable {
            get { return _forcedChampionshipBoosterDrawsTable; }
        }
        
        /// <summary>
        /// Tag 42. Any row count is allowed, including zero.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FreeRewardMsg> _freeRewardTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FreeRewardMsg>();
        [global::ProtoBuf.ProtoMember(42, Name = @"freeRewardTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FreeRewardMsg> freeRewardTable {
            get { return _freeRewardTable; }
        }
        
        /// <summary>
        /// Tag 43. Generator rows and extendedGearPerkTable at tag 30 have different types; this
        /// class does not relate them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GearPerkGeneratorMsg> _gearPerkGeneratorTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GearPerkGeneratorMsg>();
        [global::ProtoBuf.ProtoMember(43, Name = @"gearPerkGeneratorTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GearPerkGeneratorMsg> gearPerkGeneratorTable {
            get { return _gearPerkGeneratorTable; }
        }
        
        /// <summary>
        /// Tag 44 uses the same row type as assetBundleEntries at tag 4. Moving rows between the
        /// two tags changes which list they decode into while the row bytes stay identical.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AssetBundleEntryMsg> _iconAssetBundleEntries = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AssetBundleEntryMsg>();
        [global::ProtoBuf.ProtoMember(44, Name = @"iconAssetBundleEntries", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AssetBundleEntryMsg> iconAssetBundleEntries {
            get { return _iconAssetBundleEntries; }
        }
        
        /// <summary>
        /// Tag 45 holds price rows of type InAppPurchasePackPriceMsg, apart from the pack rows of
        /// inAppTable at tag 46. This class does not match a price to its pack.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.InAppPurchasePackPriceMsg> _inAppPurchasePacksPriceTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.InAppPurchasePackPriceMsg>();
        [global::ProtoBuf.ProtoMember(45, Name = @"inAppPurchasePacksPriceTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.InAppPurchasePackPriceMsg> inAppPurchasePacksPriceTable {
            get { return _inAppPurchasePacksPriceTable; }
        }
        
        /// <summary>
        /// Tag 46 holds InAppPurchasePackMsg rows. The list is filled independently of the price
        /// rows at tag 45.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.InAppPurchasePackMsg> _inAppTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.InAppPurchasePackMsg>();
        [global::ProtoBuf.ProtoMember(46, Name = @"inAppTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.InAppPurchasePackMsg> inAppTable {
            get { return _inAppTable; }
        }
        
        /// <summary>
        /// Tag 47. Inbox rows are appended in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.InboxMessageMsg> _inboxTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.InboxMessageMsg>();
        [global::ProtoBuf.ProtoMember(47, Name = @"inboxTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.InboxMessageMsg> inboxTable {
            get { return _inboxTable; }
        }
        
        /// <summary>
        /// Tag 48. Price rows are not sorted; any step order is the payload's own order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.IncreasingPriceMsg> _increasingPriceTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.IncreasingPriceMsg>();
        [global::ProtoBuf.ProtoMember(48, Name = @"increasingPriceTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.IncreasingPriceMsg> increasingPriceTable {
            get { return _increasingPriceTable; }
        }
        
        /// <summary>
        /// Tag 49. Languages are kept as read, with duplicates allowed.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LanguageMsg> _languageList = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LanguageMsg>();
        [global::ProtoBuf.ProtoMember(49, Name = @"languageList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LanguageMsg> languageList {
            get { return _languageList; }
        }
        
        /// <summary>
        /// Tag 50 holds LeagueMsg rows. prestigePointsTable at tag 64 has its own league-related
        /// row type and its own list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LeagueMsg> _leagueTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LeagueMsg>();
        [global::ProtoBuf.ProtoMember(50, Name = @"leagueTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LeagueMsg> leagueTable {
            get { return _leagueTable; }
        }
        
        /// <summary>
        /// Tag 51. Nothing sorts this list, so indexing it by level position relies on the
        /// payload's order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LevelMsg> _levelTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LevelMsg>();
        [global::ProtoBuf.ProtoMember(51, Name = @"levelTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LevelMsg> levelTable {
            get { return _levelTable; }
        }
        
        /// <summary>
        /// Tag 52. Zero rows and an absent tag both leave this list empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LockFeatureMsg> _lockFeatureTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LockFeatureMsg>();
        [global::ProtoBuf.ProtoMember(52, Name = @"lockFeatureTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LockFeatureMsg> lockFeatureTable {
            get { return _lockFeatureTable; }
        }
        
        /// <summary>
        /// Tags 53 to 56 hold four lure-shop lists with distinct row types: order, parameter
        /// schedule, parameters and slot parameters. None is nested in another.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureShopOrderMsg> _lureShopOrderTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureShopOrderMsg>();
        [global::ProtoBuf.ProtoMember(53, Name = @"lureShopOrderTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureShopOrderMsg> lureShopOrderTable {
            get { return _lureShopOrderTable; }
        }
        
        /// <summary>
        /// Tag 54. Schedule rows are appended as read; nothing here selects the active one.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureShopParamScheduleMsg> _lureShopParamScheduleTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureShopParamScheduleMsg>();
        [global::ProtoBuf.ProtoMember(54, Name = @"lureShopParamScheduleTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureShopParamScheduleMsg> lureShopParamScheduleTable {
            get { return _lureShopParamScheduleTable; }
        }
        
        /// <summary>
        /// Tag 55. Parameter rows and the schedule rows at tag 54 are kept apart with no link
        /// between them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureShopParamMsg> _lureShopParamTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureShopParamMsg>();
        [global::ProtoBuf.ProtoMember(55, Name = @"lureShopParamTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureShopParamMsg> lureShopParamTable {
            get { return _lureShopParamTable; }
        }
        
        /// <summary>
        /// Tag 56. Slot parameter rows have their own type, separate from lureShopParamTable.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureSlotShopParamMsg> _lureSlotShopParamTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureSlotShopParamMsg>();
        [global::ProtoBuf.ProtoMember(56, Name = @"lureSlotShopParamTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureSlotShopParamMsg> lureSlotShopParamTable {
            get { return _lureSlotShopParamTable; }
        }
        
        /// <summary>
        /// Tag 57. eventDrivenLureTable at tag 28 and timeLimitedLureTable at tag 124 use other row
        /// types and are filled separately.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureMsg> _lureTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureMsg>();
        [global::ProtoBuf.ProtoMember(57, Name = @"lureTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureMsg> lureTable {
            get { return _lureTable; }
        }
        
        /// <summary>
        /// Tag 58. Upgrade rows keep wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureUpgradeMsg> _lureUpgradeTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureUpgradeMsg>();
        [global::ProtoBuf.ProtoMember(58, Name = @"lureUpgradeTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureUpgradeMsg> lureUpgradeTable {
            get { return _lureUpgradeTable; }
        }
        
        /// <summary>
        /// Tag 59 sits between lureUpgradeTable at 58 and offerPackTable at 60. Tags here run from
        /// 1 to 134 with no gaps, so a new table needs an unused tag of 135 or above; reusing a tag
        /// would make old payloads decode into the wrong list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ZenvalorProductMsg> _zenvalorStoreTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ZenvalorProductMsg>();
        [global::ProtoBuf.ProtoMember(59, Name = @"zenvalorStoreTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ZenvalorProductMsg> zenvalorStoreTable {
            get { return _zenvalorStoreTable; }
        }
        
        /// <summary>
        /// Tag 60. Offer packs and packTable at tag 61 are distinct row types in distinct lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.OfferPackMsg> _offerPackTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.OfferPackMsg>();
        [global::ProtoBuf.ProtoMember(60, Name = @"offerPackTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.OfferPackMsg> offerPackTable {
            get { return _offerPackTable; }
        }
        
        /// <summary>
        /// Tag 61. Pack rows are appended one per occurrence.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PackMsg> _packTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PackMsg>();
        [global::ProtoBuf.ProtoMember(61, Name = @"packTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PackMsg> packTable {
            get { return _packTable; }
        }
        
        /// <summary>
        /// Tag 62. Predefined rods and rodsTable at tag 74 are separate lists of separate types.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PredefinedRodMsg> _predefinedRodTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PredefinedRodMsg>();
        [global::ProtoBuf.ProtoMember(62, Name = @"predefinedRodTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PredefinedRodMsg> predefinedRodTable {
            get { return _predefinedRodTable; }
        }
        
        /// <summary>
        /// Tag 63. Premium shop items are kept apart from boosterShopItemTable at tag 6.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PremiumBoosterShopItemMsg> _premiumBoosterShopItemTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PremiumBoosterShopItemMsg>();
        [global::ProtoBuf.ProtoMember(63, Name = @"premiumBoosterShopItemTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PremiumBoosterShopItemMsg> premiumBoosterShopItemTable {
            get { return _premiumBoosterShopItemTable; }
        }
        
        /// <summary>
        /// Tag 64 holds PrestigePointsLeagueMsg rows in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PrestigePointsLeagueMsg> _prestigePointsTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PrestigePointsLeagueMsg>();
        [global::ProtoBuf.ProtoMember(64, Name = @"prestigePointsTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PrestigePointsLeagueMsg> prestigePointsTable {
            get { return _prestigePointsTable; }
        }
        
        /// <summary>
        /// Tag 65. Redraw price rows are not ordered or indexed here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PropertyRedrawPriceMsg> _propertyRedrawPriceTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PropertyRedrawPriceMsg>();
        [global::ProtoBuf.ProtoMember(65, Name = @"propertyRedrawPriceTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PropertyRedrawPriceMsg> propertyRedrawPriceTable {
            get { return _propertyRedrawPriceTable; }
        }
        
        /// <summary>
        /// Tag 66. Any number of quality levels is accepted.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.QualityLevelMsg> _qualityLevelTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.QualityLevelMsg>();
        [global::ProtoBuf.ProtoMember(66, Name = @"qualityLevelTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.QualityLevelMsg> qualityLevelTable {
            get { return _qualityLevelTable; }
        }
        
        /// <summary>
        /// Tag 67. Icon rows are appended as read; no lookup by resource is built.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ResourceIconMsg> _resourceIconTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ResourceIconMsg>();
        [global::ProtoBuf.ProtoMember(67, Name = @"resourceIconTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ResourceIconMsg> resourceIconTable {
            get { return _resourceIconTable; }
        }
        
        /// <summary>
        /// Tag 68 holds ReventMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ReventMsg> _reventTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ReventMsg>();
        [global::ProtoBuf.ProtoMember(68, Name = @"reventTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ReventMsg> reventTable {
            get { return _reventTable; }
        }
        
        /// <summary>
        /// Tag 69. Several other tables carry rewards in their names, but they use their own row
        /// types; only this list holds RewardMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RewardMsg> _rewardTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RewardMsg>();
        [global::ProtoBuf.ProtoMember(69, Name = @"rewardTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RewardMsg> rewardTable {
            get { return _rewardTable; }
        }
        
        /// <summary>
        /// Tag 70. An absent tag leaves this list empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RewardedAdMsg> _rewardedAdsTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RewardedAdMsg>();
        [global::ProtoBuf.ProtoMember(70, Name = @"rewardedAdsTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RewardedAdMsg> rewardedAdsTable {
            get { return _rewardedAdsTable; }
        }
        
        /// <summary>
        /// Tags 71 to 74 hold four rod lists with distinct row types: modificator icons, property
        /// baskets, properties and rods.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodModificatorIconMsg> _rodModificatorIconsTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodModificatorIconMsg>();
        [global::ProtoBuf.ProtoMember(71, Name = @"rodModificatorIconsTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodModificatorIconMsg> rodModificatorIconsTable {
            get { return _rodModificatorIconsTable; }
        }
        
        /// <summary>
        /// Tag 72. Basket rows and property rows at tag 73 are kept in separate lists with no link
        /// here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodPropertiesBasketMsg> _rodPropertiesBasketTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodPropertiesBasketMsg>();
        [global::ProtoBuf.ProtoMember(72, Name = @"rodPropertiesBasketTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodPropertiesBasketMsg> rodPropertiesBasketTable {
            get { return _rodPropertiesBasketTable; }
        }
        
        /// <summary>
        /// Tag 73 holds RodPropertyMsg rows in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodPropertyMsg> _rodPropertiesTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodPropertyMsg>();
        [global::ProtoBuf.ProtoMember(73, Name = @"rodPropertiesTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodPropertyMsg> rodPropertiesTable {
            get { return _rodPropertiesTable; }
        }
        
        /// <summary>
        /// Tag 74. Returning the live list means a caller that keeps a reference sees later reads
        /// append to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodMsg> _rodsTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodMsg>();
        [global::ProtoBuf.ProtoMember(74, Name = @"rodsTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodMsg> rodsTable {
            get { return _rodsTable; }
        }
        
        /// <summary>
        /// Tag 75 is the first of 19 lists with ShortEventIdTargetMsg rows: tags 75, 78, 84 to 91,
        /// 93, 95 to 98, 100 to 102 and 107. Because the type is shared, the tag number is the only
        /// thing that tells these tables apart.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> _seBoosterTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
        [global::ProtoBuf.ProtoMember(75, Name = @"seBoosterTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seBoosterTargetTable {
            get { return _seBoosterTargetTable; }
        }
        
        /// <summary>
        /// Tag 76 has its own target row type, unlike the shared-type lists around it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventChallengeTargetMsg> _seChallengeTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventChallengeTargetMsg>();
        [global::ProtoBuf.ProtoMember(76, Name = @"seChallengeTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventChallengeTargetMsg> seChallengeTargetTable {
            get { return _seChallengeTargetTable; }
        }
        
        /// <summary>
        /// Tag 77 holds ShortEventChampionshipTargetMsg rows, a type specific to this list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventChampionshipTargetMsg> _seChampionshipTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventChampionshipTargetMsg>();
        [global::ProtoBuf.ProtoMember(77, Name = @"seChampionshipTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventChampionshipTargetMsg> seChampionshipTargetTable {
            get { return _seChampionshipTargetTable; }
        }
        
        /// <summary>
        /// Tag 78 holds ShortEventIdTargetMsg rows, the same type as tag 75. Bytes moved from one
        /// tag to the other decode without error into the other list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> _seClanChestOpenTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
        [global::ProtoBuf.ProtoMember(78, Name = @"seClanChestOpenTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seClanChestOpenTargetTable {
            get { return _seClanChestOpenTargetTable; }
        }
        
        /// <summary>
        /// Tag 79 is one of four lists of ShortEventNoneTargetMsg rows, at tags 79, 80, 92 and 99.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg> _seClanHookGainTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg>();
        [global::ProtoBuf.ProtoMember(79, Name = @"seClanHookGainTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg> seClanHookGainTargetTable {
            get { return _seClanHookGainTargetTable; }
        }
        
        /// <summary>
        /// Tag 80 holds ShortEventNoneTargetMsg rows, sharing its type with tags 79, 92 and 99.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg> _seClanJoinTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg>();
        [global::ProtoBuf.ProtoMember(80, Name = @"seClanJoinTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg> seClanJoinTargetTable {
            get { return _seClanJoinTargetTable; }
        }
        
        /// <summary>
        /// Tag 81 holds ShortEventCriticalHitsTargetMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventCriticalHitsTargetMsg> _seCriticalHitTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventCriticalHitsTargetMsg>();
        [global::ProtoBuf.ProtoMember(81, Name = @"seCriticalHitTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventCriticalHitsTargetMsg> seCriticalHitTargetTable {
            get { return _seCriticalHitTargetTable; }
        }
        
        /// <summary>
        /// Tag 82 holds ShortEventInflictDamageTargetMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventInflictDamageTargetMsg> _seDamageInflictedTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventInflictDamageTargetMsg>();
        [global::ProtoBuf.ProtoMember(82, Name = @"seDamageInflictedTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventInflictDamageTargetMsg> seDamageInflictedTargetTable {
            get { return _seDamageInflictedTargetTable; }
        }
        
        /// <summary>
        /// Tag 83 is one of two lists of ShortEventIntTargetMsg rows; the other is
        /// seLureFuseLevelTargetTable at tag 94.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg> _seDuelStreakTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg>();
        [global::ProtoBuf.ProtoMember(83, Name = @"seDuelStreakTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg> seDuelStreakTargetTable {
            get { return _seDuelStreakTargetTable; }
        }
        
        /// <summary>
        /// Tags 84 to 91 are eight consecutive lists that all hold ShortEventIdTargetMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> _seDuelTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
        [global::ProtoBuf.ProtoMember(84, Name = @"seDuelTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seDuelTargetTable {
            get { return _seDuelTargetTable; }
        }
        
        /// <summary>
        /// Tag 85 holds ShortEventIdTargetMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> _seFishFisheryTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
        [global::ProtoBuf.ProtoMember(85, Name = @"seFishFisheryTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seFishFisheryTargetTable {
            get { return _seFishFisheryTargetTable; }
        }
        
        /// <summary>
        /// Tag 86 holds ShortEventIdTargetMsg rows, separate from tag 87 even though both concern
        /// fish.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> _seFishRarityTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
        [global::ProtoBuf.ProtoMember(86, Name = @"seFishRarityTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seFishRarityTargetTable {
            get { return _seFishRarityTargetTable; }
        }
        
        /// <summary>
        /// Tag 87 holds ShortEventIdTargetMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> _seFishTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
        [global::ProtoBuf.ProtoMember(87, Name = @"seFishTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seFishTargetTable {
            get { return _seFishTargetTable; }
        }
        
        /// <summary>
        /// Tag 88 holds ShortEventIdTargetMsg rows, the same type as seUseBuffTargetTable at tag
        /// 107.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> _seGetBuffTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
        [global::ProtoBuf.ProtoMember(88, Name = @"seGetBuffTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seGetBuffTargetTable {
            get { return _seGetBuffTargetTable; }
        }
        
        /// <summary>
        /// Tag 89 holds ShortEventIdTargetMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> _seGetResourceTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
        [global::ProtoBuf.ProtoMember(89, Name = @"seGetResourceTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seGetResourceTargetTable {
            get { return _seGetResourceTargetTable; }
        }
        
        /// <summary>
        /// Tag 90 holds ShortEventIdTargetMsg rows; seLureDonateTargetTable at tag 92 uses the None
        /// target type instead.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> _seLureDonateIdTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
        [global::ProtoBuf.ProtoMember(90, Name = @"seLureDonateIdTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seLureDonateIdTargetTable {
            get { return _seLureDonateIdTargetTable; }
        }
        
        /// <summary>
        /// Tag 91 is the last of the eight consecutive ShortEventIdTargetMsg lists that start at
        /// tag 84.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> _seLureDonateRarityTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
        [global::ProtoBuf.ProtoMember(91, Name = @"seLureDonateRarityTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seLureDonateRarityTargetTable {
            get { return _seLureDonateRarityTargetTable; }
        }
        
        /// <summary>
        /// Tag 92 holds ShortEventNoneTargetMsg rows, unlike the donate lists at 90 and 91.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg> _seLureDonateTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg>();
        [global::ProtoBuf.ProtoMember(92, Name = @"seLureDonateTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg> seLureDonateTargetTable {
            get { return _seLureDonateTargetTable; }
        }
        
        /// <summary>
        /// Tag 93 holds ShortEventIdTargetMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> _seLureFuseFisheryTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
        [global::ProtoBuf.ProtoMember(93, Name = @"seLureFuseFisheryTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seLureFuseFisheryTargetTable {
            get { return _seLureFuseFisheryTargetTable; }
        }
        
        /// <summary>
        /// Tag 94 holds ShortEventIntTargetMsg rows, like seDuelStreakTargetTable at tag 83.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg> _seLureFuseLevelTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg>();
        [global::ProtoBuf.ProtoMember(94, Name = @"seLureFuseLevelTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg> seLureFuseLevelTargetTable {
            get { return _seLureFuseLevelTargetTable; }
        }
        
        /// <summary>
        /// Tags 95 to 98 are four consecutive ShortEventIdTargetMsg lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> _seLureFuseRarityTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
        [global::ProtoBuf.ProtoMember(95, Name = @"seLureFuseRarityTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seLureFuseRarityTargetTable {
            get { return _seLureFuseRarityTargetTable; }
        }
        
        /// <summary>
        /// Tag 96 holds ShortEventIdTargetMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> _seLureFuseTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
        [global::ProtoBuf.ProtoMember(96, Name = @"seLureFuseTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seLureFuseTargetTable {
            get { return _seLureFuseTargetTable; }
        }
        
        /// <summary>
        /// Tag 97 holds ShortEventIdTargetMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> _seLureGetRarityTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
        [global::ProtoBuf.ProtoMember(97, Name = @"seLureGetRarityTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seLureGetRarityTargetTable {
            get { return _seLureGetRarityTargetTable; }
        }
        
        /// <summary>
        /// Tag 98 holds ShortEventIdTargetMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> _seLureGetTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
        [global::ProtoBuf.ProtoMember(98, Name = @"seLureGetTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seLureGetTargetTable {
            get { return _seLureGetTargetTable; }
        }
        
        /// <summary>
        /// Tag 99 is the last of the four ShortEventNoneTargetMsg lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg> _sePerkCompetitionTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg>();
        [global::ProtoBuf.ProtoMember(99, Name = @"sePerkCompetitionTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg> sePerkCompetitionTargetTable {
            get { return _sePerkCompetitionTargetTable; }
        }
        
        /// <summary>
        /// Tag 100 still takes a two-byte key: (100 &lt;&lt; 3) | 2 = 802, written as the varint
        /// 0xA2 0x06. Tags 100 to 102 hold ShortEventIdTargetMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> _sePerkFishRarityTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
        [global::ProtoBuf.ProtoMember(100, Name = @"sePerkFishRarityTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> sePerkFishRarityTargetTable {
            get { return _sePerkFishRarityTargetTable; }
        }
        
        /// <summary>
        /// Tag 101 holds ShortEventIdTargetMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> _sePerkFishTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
        [global::ProtoBuf.ProtoMember(101, Name = @"sePerkFishTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> sePerkFishTargetTable {
            get { return _sePerkFishTargetTable; }
        }
        
        /// <summary>
        /// Tag 102 holds ShortEventIdTargetMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> _sePerkGearTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
        [global::ProtoBuf.ProtoMember(102, Name = @"sePerkGearTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> sePerkGearTargetTable {
            get { return _sePerkGearTargetTable; }
        }
        
        /// <summary>
        /// Tag 103 holds ShortEventPerkTargetMsg rows, a type used only here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventPerkTargetMsg> _sePerkTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventPerkTargetMsg>();
        [global::ProtoBuf.ProtoMember(103, Name = @"sePerkTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventPerkTargetMsg> sePerkTargetTable {
            get { return _sePerkTargetTable; }
        }
        
        /// <summary>
        /// Tags 104 to 106 each have their own rod target row type: evolve, get and redraw property
        /// value.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventRodEvolveTargetMsg> _seRodEvolveTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventRodEvolveTargetMsg>();
        [global::ProtoBuf.ProtoMember(104, Name = @"seRodEvolveTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventRodEvolveTargetMsg> seRodEvolveTargetTable {
            get { return _seRodEvolveTargetTable; }
        }
        
        /// <summary>
        /// Tag 105 holds ShortEventRodGetTargetMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventRodGetTargetMsg> _seRodGetTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventRodGetTargetMsg>();
        [global::ProtoBuf.ProtoMember(105, Name = @"seRodGetTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventRodGetTargetMsg> seRodGetTargetTable {
            get { return _seRodGetTargetTable; }
        }
        
        /// <summary>
        /// Tag 106 holds ShortEventRodRedrawPropertyValueTargetMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventRodRedrawPropertyValueTargetMsg> _seRodRedrawPropertyValueTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventRodRedrawPropertyValueTargetMsg>();
        [global::ProtoBuf.ProtoMember(106, Name = @"seRodRedrawPropertyValueTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventRodRedrawPropertyValueTargetMsg> seRodRedrawPropertyValueTargetTable {
            get { return _seRodRedrawPropertyValueTargetTable; }
        }
        
        /// <summary>
        /// Tag 107 is the last of the 19 ShortEventIdTargetMsg lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> _seUseBuffTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();
        [global::ProtoBuf.ProtoMember(107, Name = @"seUseBuffTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seUseBuffTargetTable {
            get { return _seUseBuffTargetTable; }
        }
        
        /// <summary>
        /// Tag 108. Like the other settings tables, this is a list with no row limit; readers that
        /// expect a single row must handle the empty case themselves.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.SettingsMsg> _settingsTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.SettingsMsg>();
        [global::ProtoBuf.ProtoMember(108, Name = @"settingsTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.SettingsMsg> settingsTable {
            get { return _settingsTable; }
        }
        
        /// <summary>
        /// Tag 109. Share message rows are appended in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShareMessageMsg> _shareMessages = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShareMessageMsg>();
        [global::ProtoBuf.ProtoMember(109, Name = @"shareMessages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShareMessageMsg> shareMessages {
            get { return _shareMessages; }
        }
        
        /// <summary>
        /// Tags 110 to 112 hold three shop lists with distinct row types: bundles, categories and
        /// items.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopBundleMsg> _shopBundleTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopBundleMsg>();
        [global::ProtoBuf.ProtoMember(110, Name = @"shopBundleTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopBundleMsg> shopBundleTable {
            get { return _shopBundleTable; }
        }
        
        /// <summary>
        /// Tag 111. Categories keep wire order; nothing here sorts them for display.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopCategoryMsg> _shopCategoriesTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopCategoryMsg>();
        [global::ProtoBuf.ProtoMember(111, Name = @"shopCategoriesTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopCategoryMsg> shopCategoriesTable {
            get { return _shopCategoriesTable; }
        }
        
        /// <summary>
        /// Tag 112 holds ShopItemMsg rows, separate from the booster shop lists at tags 6 and 63.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopItemMsg> _shopItemTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopItemMsg>();
        [global::ProtoBuf.ProtoMember(112, Name = @"shopItemTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopItemMsg> shopItemTable {
            get { return _shopItemTable; }
        }
        
        /// <summary>
        /// Tags 113 to 117 hold five short-event lists with distinct types: baskets, rankings,
        /// schedules, events and thresholds. The target lists at tags 75 to 107 are separate from
        /// all of them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventBasketMsg> _shortEventBasketTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventBasketMsg>();
        [global::ProtoBuf.ProtoMember(113, Name = @"shortEventBasketTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventBasketMsg> shortEventBasketTable {
            get { return _shortEventBasketTable; }
        }
        
        /// <summary>
        /// Tag 114. Ranking rows are stored as read, with no ordering imposed.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventRankingMsg> _shortEventRankingTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventRankingMsg>();
        [global::ProtoBuf.ProtoMember(114, Name = @"shortEventRankingTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventRankingMsg> shortEventRankingTable {
            get { return _shortEventRankingTable; }
        }
        
        /// <summary>
        /// Tag 115. Schedule rows are not checked against the events at tag 116.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventScheduleMsg> _shortEventScheduleTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventScheduleMsg>();
        [global::ProtoBuf.ProtoMember(115, Name = @"shortEventScheduleTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventScheduleMsg> shortEventScheduleTable {
            get { return _shortEventScheduleTable; }
        }
        
        /// <summary>
        /// Tag 116 holds ShortEventMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventMsg> _shortEventTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventMsg>();
        [global::ProtoBuf.ProtoMember(116, Name = @"shortEventTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventMsg> shortEventTable {
            get { return _shortEventTable; }
        }
        
        /// <summary>
        /// Tag 117. Threshold rows keep wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventThresholdMsg> _shortEventThresholdTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventThresholdMsg>();
        [global::ProtoBuf.ProtoMember(117, Name = @"shortEventThresholdTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventThresholdMsg> shortEventThresholdTable {
            get { return _shortEventThresholdTable; }
        }
        
        /// <summary>
        /// Tag 118 holds schedule rows, and tag 119 holds SpecialPerksMsg rows in a separate list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.SpecialPerkScheduleMsg> _specialPerkScheduleTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.SpecialPerkScheduleMsg>();
        [global::ProtoBuf.ProtoMember(118, Name = @"specialPerkScheduleTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.SpecialPerkScheduleMsg> specialPerkScheduleTable {
            get { return _specialPerkScheduleTable; }
        }
        
        /// <summary>
        /// Tag 119 holds SpecialPerksMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.SpecialPerksMsg> _specialPerksTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.SpecialPerksMsg>();
        [global::ProtoBuf.ProtoMember(119, Name = @"specialPerksTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.SpecialPerksMsg> specialPerksTable {
            get { return _specialPerksTable; }
        }
        
        /// <summary>
        /// Tag 120 holds StarsPerRarityPerLevelMsg rows. The type name orders its words differently
        /// from the property name; only the tag matters on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelMsg> _starsPerLevelPerRarityTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelMsg>();
        [global::ProtoBuf.ProtoMember(120, Name = @"starsPerLevelPerRarityTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelMsg> starsPerLevelPerRarityTable {
            get { return _starsPerLevelPerRarityTable; }
        }
        
        /// <summary>
        /// Tag 121. This is a list, so several starting-player rows or none may arrive; nothing
        /// here picks one.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.StartingPlayerMsg> _startingPlayerTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.StartingPlayerMsg>();
        [global::ProtoBuf.ProtoMember(121, Name = @"startingPlayerTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.StartingPlayerMsg> startingPlayerTable {
            get { return _startingPlayerTable; }
        }
        
        /// <summary>
        /// Tag 122 shares QuestMsg with achievementQuestTable at tag 2. storyQuestsGroupTable at
        /// tag 123 holds the group rows, a different type.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.QuestMsg> _storyQuestTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.QuestMsg>();
        [global::ProtoBuf.ProtoMember(122, Name = @"storyQuestTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.QuestMsg> storyQuestTable {
            get { return _storyQuestTable; }
        }
        
        /// <summary>
        /// Tag 123 holds StoryQuestsGroupMsg rows; group membership is not resolved here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.StoryQuestsGroupMsg> _storyQuestsGroupTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.StoryQuestsGroupMsg>();
        [global::ProtoBuf.ProtoMember(123, Name = @"storyQuestsGroupTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.StoryQuestsGroupMsg> storyQuestsGroupTable {
            get { return _storyQuestsGroupTable; }
        }
        
        /// <summary>
        /// Tag 124 holds TimeLimitedLureMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TimeLimitedLureMsg> _timeLimitedLureTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TimeLimitedLureMsg>();
        [global::ProtoBuf.ProtoMember(124, Name = @"timeLimitedLureTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TimeLimitedLureMsg> timeLimitedLureTable {
            get { return _timeLimitedLureTable; }
        }
        
        /// <summary>
        /// Tag 125 holds TimedBoosterMsg rows, separate from boosterTable at tag 7.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TimedBoosterMsg> _timedBoosterTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TimedBoosterMsg>();
        [global::ProtoBuf.ProtoMember(125, Name = @"timedBoosterTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TimedBoosterMsg> timedBoosterTable {
            get { return _timedBoosterTable; }
        }
        
        /// <summary>
        /// Tags 126 to 130 hold five tutorial lists, each with its own row type.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateMsg> _tutorialAfterPlayerStateTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateMsg>();
        [global::ProtoBuf.ProtoMember(126, Name = @"tutorialAfterPlayerStateTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateMsg> tutorialAfterPlayerStateTable {
            get { return _tutorialAfterPlayerStateTable; }
        }
        
        /// <summary>
        /// Tag 127 holds TutorialDuelEndMsg rows, and tag 128 holds the matching start rows in a
        /// different list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialDuelEndMsg> _tutorialDuelEndTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialDuelEndMsg>();
        [global::ProtoBuf.ProtoMember(127, Name = @"tutorialDuelEndTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialDuelEndMsg> tutorialDuelEndTable {
            get { return _tutorialDuelEndTable; }
        }
        
        /// <summary>
        /// Tag 128 holds TutorialDuelStartMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialDuelStartMsg> _tutorialDuelStartTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialDuelStartMsg>();
        [global::ProtoBuf.ProtoMember(128, Name = @"tutorialDuelStartTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialDuelStartMsg> tutorialDuelStartTable {
            get { return _tutorialDuelStartTable; }
        }
        
        /// <summary>
        /// Tag 129 holds TutorialFishMsg rows, kept apart from fishTable at tag 37.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialFishMsg> _tutorialFishTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialFishMsg>();
        [global::ProtoBuf.ProtoMember(129, Name = @"tutorialFishTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialFishMsg> tutorialFishTable {
            get { return _tutorialFishTable; }
        }
        
        /// <summary>
        /// Tag 130 holds TutorialMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialMsg> _tutorialTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialMsg>();
        [global::ProtoBuf.ProtoMember(130, Name = @"tutorialTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialMsg> tutorialTable {
            get { return _tutorialTable; }
        }
        
        /// <summary>
        /// Tag 131 holds WindowIntroductionMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.WindowIntroductionMsg> _windowIntroductionTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.WindowIntroductionMsg>();
        [global::ProtoBuf.ProtoMember(131, Name = @"windowIntroductionTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.WindowIntroductionMsg> windowIntroductionTable {
            get { return _windowIntroductionTable; }
        }
        
        /// <summary>
        /// Tag 132 holds EventTargetTypeMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventTargetTypeMsg> _zombieman = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventTargetTypeMsg>();
        [global::ProtoBuf.ProtoMember(132, Name = @"zombieman", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventTargetTypeMsg> zombieman {
            get { return _zombieman; }
        }
        
        /// <summary>
        /// Tag 133 holds ShortEventPaymentFilterMsg rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventPaymentFilterMsg> _zshortEventPaymentFilterTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventPaymentFilterMsg>();
        [global::ProtoBuf.ProtoMember(133, Name = @"zshortEventPaymentFilterTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShortEventPaymentFilterMsg> zshortEventPaymentFilterTable {
            get { return _zshortEventPaymentFilterTable; }
        }
        
        /// <summary>
        /// Tag 134 is the highest declared tag. Its key is (134 &lt;&lt; 3) | 2 = 1074, written as
        /// the varint 0xB2 0x08.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishAgressionMsg> _zzfishAgressionTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishAgressionMsg>();
        /// <summary>
        /// A payload field with a tag above 134, or any other tag not declared here, does not land
        /// in a list. protobuf-net stores it in extensionObject instead.
        /// </summary>
        [global::ProtoBuf.ProtoMember(134, Name = @"zzfishAgressionTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishAgressionMsg> zzfishAgressionTable {
            get { return _zzfishAgressionTable; }
        }
        
        /// <summary>
        /// Stays null until protobuf-net reads a tag this class does not declare, or until a caller
        /// requests the extension with createIfMissing set to true. After that it holds the raw
        /// bytes of the unknown fields, which are written back out on the next serialization.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IExtensible reference. The
        /// helper gets the field by ref: with createIfMissing true and the field null, it creates
        /// an extension and stores it in the field. With false it returns the current value, which
        /// may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
