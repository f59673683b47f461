/*
 * Defines the protobuf-net contract for one game-content message that bundles many content tables
 * into a single object. Each list member is a readonly List created up front and exposed through a
 * getter only, so protobuf-net fills it during a read by appending one element for each record
 * tagged with that member's field number. Three members (clanSettings, duelSettings, settings)
 * instead hold one nested message that stays null unless a payload or a caller sets it.
 * Serialization writes each list element as its own length-prefixed record and writes nothing for
 * an empty list or a null setting. Records whose field number matches no member are kept in the
 * extension object behind IExtensible, so they survive a read followed by a rewrite.
 */
#pragma warning disable 0162
#pragma warning disable 0219
#pragma warning disable 1591

namespace Assets.Code.Model.Proto.Content
{
  using global::System;
  using global::System.Collections.Generic;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GameModelProto")]
  public partial class GameModelProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net calls this parameterless constructor when it builds an instance during
    /// deserialization. The field initializers run before its empty body, so each list below is
    /// already an empty List and each single message is null by the time the reader starts adding
    /// fields.
    /// </summary>
    public GameModelProto() {}

    /// <summary>
    /// Field 1. Each element is written as its own record: key byte 0x0A, which is (1 &lt;&lt; 3) |
    /// 2 with wire type 2 for a length-prefixed nested message, then a length, then the
    /// AbOptionProto bytes. Three options give three such records. An empty list writes no bytes at
    /// all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AbOptionProto> _abOptions = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AbOptionProto>();
    /// <summary>
    /// Name only labels the member in schema output. The binary encoding matches on the number 1,
    /// so renaming the property or the Name text leaves stored payloads readable, but changing the
    /// number does not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"abOptions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AbOptionProto> abOptions
    {
      // Returns the live list, not a copy. Adding to it or clearing it through this getter changes
      // what the next serialization writes. protobuf-net fills the list through this same getter
      // because the property has no setter.
      get { return _abOptions; }
    }

    /// <summary>
    /// Field 2, key byte 0x12 (2 × 8 + 2 = 18). The same QuestProto type also fills storyQuestTable
    /// on field 113. Which of the two lists receives a quest depends only on the field number it
    /// arrives under.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.QuestProto> _achievementQuestTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.QuestProto>();
    /// <summary>
    /// DataFormat.Default keeps each QuestProto as a length-prefixed embedded message rather than a
    /// group, which is why its key carries wire type 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"achievementQuestTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.QuestProto> achievementQuestTable
    {
      // With no setter, the list can be neither replaced nor set to null. A caller that wants
      // different contents must Clear it and Add new entries.
      get { return _achievementQuestTable; }
    }

    /// <summary>
    /// Field 3, key byte 0x1A (26). Duplicate AchievementProto entries are kept as separate
    /// elements. Nothing here checks identifiers or order, so any lookup built from this list sees
    /// entries in the order they were read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AchievementProto> _achievementTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AchievementProto>();
    /// <summary>
    /// No IsRequired flag is set on this list. A payload without any field 3 record is valid and
    /// reads back as an empty list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name = @"achievementTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AchievementProto> achievementTable
    {
      // Every call returns the same List instance, so keeping the reference is equivalent to
      // calling the property again.
      get { return _achievementTable; }
    }

    /// <summary>
    /// Field 4, key byte 0x22 (34). iconAssetBundleEntries on field 132 holds the same
    /// AssetBundleEntryProto type. Moving an entry between the two lists means writing it under the
    /// other number.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AssetBundleEntryProto> _assetBundleEntries = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AssetBundleEntryProto>();
    [global::ProtoBuf.ProtoMember(4, Name = @"assetBundleEntries", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AssetBundleEntryProto> assetBundleEntries
    {
      get { return _assetBundleEntries; }
    }

    /// <summary>
    /// Field 5, key byte 0x2A (42). Reading into an instance that already holds entries, for
    /// example through a protobuf-net merge, appends to this list instead of replacing it. Reusing
    /// an instance this way doubles its rows.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BoosterParamsProto> _boosterParamsTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BoosterParamsProto>();
    [global::ProtoBuf.ProtoMember(5, Name = @"boosterParamsTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BoosterParamsProto> boosterParamsTable
    {
      get { return _boosterParamsTable; }
    }

    /// <summary>
    /// Field 6, key byte 0x32 (50). The readonly modifier fixes which List object belongs to this
    /// instance. The contents stay mutable through the getter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BoosterShopItemProto> _boosterShopItemTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BoosterShopItemProto>();
    [global::ProtoBuf.ProtoMember(6, Name = @"boosterShopItemTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BoosterShopItemProto> boosterShopItemTable
    {
      get { return _boosterShopItemTable; }
    }

    /// <summary>
    /// Field 7, key byte 0x3A (58). Each BoosterProto record costs at least two bytes, the key and
    /// its length varint, even before any element content.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BoosterProto> _boosterTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BoosterProto>();
    [global::ProtoBuf.ProtoMember(7, Name = @"boosterTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BoosterProto> boosterTable
    {
      get { return _boosterTable; }
    }

    /// <summary>
    /// Field 8, key byte 0x42 (66). Callers can sort or filter the list in place through the usual
    /// List&lt;T&gt; members. Whatever order it holds at write time is the order a reader gets
    /// back.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BuffProto> _buffTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BuffProto>();
    [global::ProtoBuf.ProtoMember(8, Name = @"buffTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BuffProto> buffTable
    {
      get { return _buffTable; }
    }

    /// <summary>
    /// Field 9, key byte 0x4A (74). A ChallengeRewardsProto element of 200 encoded bytes is written
    /// as 0x4A, then the length varint 0xC8 0x01 (200 &amp; 0x7F = 72 with the continuation bit
    /// gives 0xC8, then 200 &gt;&gt; 7 = 1), then the 200 bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChallengeRewardsProto> _challengeRewardsTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChallengeRewardsProto>();
    [global::ProtoBuf.ProtoMember(9, Name = @"challengeRewardsTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChallengeRewardsProto> challengeRewardsTable
    {
      get { return _challengeRewardsTable; }
    }

    /// <summary>
    /// Field 10, key byte 0x52 (82). This class keeps no link between these ChallengeProto entries
    /// and the challengeRewardsTable entries on field 9. They are two independent lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChallengeProto> _challengeTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChallengeProto>();
    [global::ProtoBuf.ProtoMember(10, Name = @"challengeTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChallengeProto> challengeTable
    {
      get { return _challengeTable; }
    }

    /// <summary>
    /// Field 11, key byte 0x5A (90). Records for this field may arrive interleaved with records of
    /// other fields, and the reader still appends each one here in the order it meets them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipBagProto> _championshipBagTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipBagProto>();
    [global::ProtoBuf.ProtoMember(11, Name = @"championshipBagTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipBagProto> championshipBagTable
    {
      get { return _championshipBagTable; }
    }

    /// <summary>
    /// Field 12, key byte 0x62 (98). Because any field up to 15 has a one-byte key, a ten-element
    /// list spends ten key bytes in total.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipRewardsProto> _championshipRewardsTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipRewardsProto>();
    [global::ProtoBuf.ProtoMember(12, Name = @"championshipRewardsTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipRewardsProto> championshipRewardsTable
    {
      get { return _championshipRewardsTable; }
    }

    /// <summary>
    /// Field 13, key byte 0x6A (106). An absent field 13 leaves this list empty after reading. The
    /// wire format cannot tell an empty list from one that was never filled.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipScheduleProto> _championshipScheduleTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipScheduleProto>();
    [global::ProtoBuf.ProtoMember(13, Name = @"championshipScheduleTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipScheduleProto> championshipScheduleTable
    {
      get { return _championshipScheduleTable; }
    }

    /// <summary>
    /// Field 14, key byte 0x72 (114). No capacity is reserved up front, so the List grows by
    /// reallocating as the reader appends elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipProto> _championshipTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipProto>();
    [global::ProtoBuf.ProtoMember(14, Name = @"championshipTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipProto> championshipTable
    {
      get { return _championshipTable; }
    }

    /// <summary>
    /// Field 15, key byte 0x7A (122). It is the last field number whose key fits in one byte,
    /// because 15 × 8 + 2 = 122 stays below 128.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.CharactersAssetsProto> _charactersAssetsTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.CharactersAssetsProto>();
    [global::ProtoBuf.ProtoMember(15, Name = @"charactersAssetsTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.CharactersAssetsProto> charactersAssetsTable
    {
      get { return _charactersAssetsTable; }
    }

    /// <summary>
    /// Field 16 is the first number that needs a two-byte key. 16 × 8 + 2 = 130 is written as the
    /// varint 0x82 0x01: 130 − 128 = 2 with the continuation bit set, then 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanAvatarProto> _clanAvatarTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanAvatarProto>();
    [global::ProtoBuf.ProtoMember(16, Name = @"clanAvatarTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanAvatarProto> clanAvatarTable
    {
      get { return _clanAvatarTable; }
    }

    /// <summary>
    /// Field 17, key 138, written as 0x8A 0x01. From here on, each element of any list pays one
    /// more key byte than the elements of the lists on fields 1 to 15.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanChestProto> _clanChestTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanChestProto>();
    [global::ProtoBuf.ProtoMember(17, Name = @"clanChestTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanChestProto> clanChestTable
    {
      get { return _clanChestTable; }
    }
    
    /// <summary>
    /// Field 18 holds one ClanSettingsProto, not a list. Its starting value null matches
    /// DefaultValue(null), so an unset value writes nothing, and a payload without field 18 leaves
    /// it null. Its key is 0x92 0x01 (146).
    /// </summary>
    private Assets.Code.Model.Proto.Content.ClanSettingsProto _clanSettings = null;
    /// <summary>
    /// IsRequired = false lets a payload omit field 18 without failing the read. Code that reads
    /// clanSettings must expect null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"clanSettings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Assets.Code.Model.Proto.Content.ClanSettingsProto clanSettings
    {
      get { return _clanSettings; }
      // Assigning replaces the whole nested object, and assigning null drops field 18 from the
      // next serialization. If field 18 appears twice in one payload, protobuf-net merges the
      // second occurrence into the object it built from the first.
      set { _clanSettings = value; }
    }

    /// <summary>
    /// Field 19, key 0x9A 0x01 (154). Each CountryProto is written as a separate record. Repeated
    /// message fields have no packed form in protobuf, so the key repeats for every element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.CountryProto> _countryList = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.CountryProto>();
    [global::ProtoBuf.ProtoMember(19, Name = @"countryList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.CountryProto> countryList
    {
      get { return _countryList; }
    }

    /// <summary>
    /// Field 20, key 0xA2 0x01 (162). Two elements of 5 and 7 encoded bytes take 2 + 1 + 5 + 2 + 1
    /// + 7 = 18 bytes in total: a two-byte key, a one-byte length and the body, for each element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.CycledOffersSegmentProto> _cycledOffersSegmentTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.CycledOffersSegmentProto>();
    [global::ProtoBuf.ProtoMember(20, Name = @"cycledOffersSegmentTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.CycledOffersSegmentProto> cycledOffersSegmentTable
    {
      get { return _cycledOffersSegmentTable; }
    }

    /// <summary>
    /// Field 21, key 0xAA 0x01 (170). The property is named disable and holds UI_DisableProto
    /// elements. The Name text in the attribute uses the same spelling as the property.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.UI_DisableProto> _disable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.UI_DisableProto>();
    [global::ProtoBuf.ProtoMember(21, Name = @"disable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.UI_DisableProto> disable
    {
      get { return _disable; }
    }

    /// <summary>
    /// Field 22, key 0xB2 0x01 (178). As with the other list members, a reader needs no null check
    /// before iterating duelChatTable, because the field initializer supplies a list when the
    /// object is constructed.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DuelChatProto> _duelChatTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DuelChatProto>();
    [global::ProtoBuf.ProtoMember(22, Name = @"duelChatTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DuelChatProto> duelChatTable
    {
      get { return _duelChatTable; }
    }

    /// <summary>
    /// Field 23, key 0xBA 0x01 (186). The element type is FisheryProbabilityPackProto, not
    /// FisheryProto. fisheryTable on field 37 is a separate list of a different type.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FisheryProbabilityPackProto> _duelFisheryProbabilityTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FisheryProbabilityPackProto>();
    [global::ProtoBuf.ProtoMember(23, Name = @"duelFisheryProbabilityTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FisheryProbabilityPackProto> duelFisheryProbabilityTable
    {
      get { return _duelFisheryProbabilityTable; }
    }

    /// <summary>
    /// Field 24, key 0xC2 0x01 (194). The order of DuelRewardOrderProto elements is kept exactly as
    /// written, because the reader appends them one at a time.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DuelRewardOrderProto> _duelRewardOrderTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DuelRewardOrderProto>();
    [global::ProtoBuf.ProtoMember(24, Name = @"duelRewardOrderTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DuelRewardOrderProto> duelRewardOrderTable
    {
      get { return _duelRewardOrderTable; }
    }
    
    /// <summary>
    /// Field 25 holds a single DuelSettingsProto under key 0xCA 0x01 (202). It starts null, is left
    /// out of the output while null, and stays null after a read of a payload that lacks field 25.
    /// </summary>
    private Assets.Code.Model.Proto.Content.DuelSettingsProto _duelSettings = null;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"duelSettings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettings
    {
      get { return _duelSettings; }
      // Setting a new object discards the previous one for later serialization. The setter
      // performs no checks, so whatever object is assigned is written as is.
      set { _duelSettings = value; }
    }

    /// <summary>
    /// Field 26, key 0xD2 0x01 (210). Because the getter returns the stored list, two callers
    /// holding it see each other's changes immediately.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventDrivenLureProto> _eventDrivenLureTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventDrivenLureProto>();
    [global::ProtoBuf.ProtoMember(26, Name = @"eventDrivenLureTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventDrivenLureProto> eventDrivenLureTable
    {
      get { return _eventDrivenLureTable; }
    }

    /// <summary>
    /// Field 27, key 0xDA 0x01 (218). The member name ends in s rather than Table, but it is
    /// encoded exactly like the other lists: one record per ExpAnimationProto element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExpAnimationProto> _expAnimations = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExpAnimationProto>();
    [global::ProtoBuf.ProtoMember(27, Name = @"expAnimations", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExpAnimationProto> expAnimations
    {
      get { return _expAnimations; }
    }

    /// <summary>
    /// Field 28, key 0xE2 0x01 (226). The property name gearPerkTable differs from its element type
    /// ExtendedGearPerkProto. protobuf-net matches only on the declared element type and the number
    /// 28.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearPerkProto> _gearPerkTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearPerkProto>();
    [global::ProtoBuf.ProtoMember(28, Name = @"gearPerkTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearPerkProto> gearPerkTable
    {
      get { return _gearPerkTable; }
    }

    /// <summary>
    /// Field 29, key 0xEA 0x01 (234). Holds ExtendedGearShuffleProto elements in the order they
    /// were written.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearShuffleProto> _gearShuffleTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearShuffleProto>();
    [global::ProtoBuf.ProtoMember(29, Name = @"gearShuffleTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearShuffleProto> gearShuffleTable
    {
      get { return _gearShuffleTable; }
    }

    /// <summary>
    /// Field 30, key 0xF2 0x01 (242). As far as this class goes, gearTable, gearPerkTable,
    /// gearShuffleTable and gearUpgradeTable are four unrelated lists, and nothing here links their
    /// entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearProto> _gearTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearProto>();
    [global::ProtoBuf.ProtoMember(30, Name = @"gearTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearProto> gearTable
    {
      get { return _gearTable; }
    }

    /// <summary>
    /// Field 31, key 0xFA 0x01 (250). It is the last field whose key has 1 as its second byte;
    /// field 32 moves to 0x82 0x02.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearUpgradeProto> _gearUpgradeTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearUpgradeProto>();
    [global::ProtoBuf.ProtoMember(31, Name = @"gearUpgradeTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ExtendedGearUpgradeProto> gearUpgradeTable
    {
      get { return _gearUpgradeTable; }
    }

    /// <summary>
    /// Field 32, key 258, encoded as 0x82 0x02: 258 − 256 = 2 with the continuation bit, then 258
    /// &gt;&gt; 7 = 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FacebookProductProto> _facebookStoreTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FacebookProductProto>();
    [global::ProtoBuf.ProtoMember(32, Name = @"facebookStoreTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FacebookProductProto> facebookStoreTable
    {
      get { return _facebookStoreTable; }
    }

    /// <summary>
    /// Field 33, key 0x8A 0x02 (266). fishAgressionTable on field 134 is a different member with a
    /// different element type, and the two spellings are distinct names.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishAggressionModifierProto> _fishAggressionModifierTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishAggressionModifierProto>();
    [global::ProtoBuf.ProtoMember(33, Name = @"fishAggressionModifierTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishAggressionModifierProto> fishAggressionModifierTable
    {
      get { return _fishAggressionModifierTable; }
    }

    /// <summary>
    /// Field 34, key 0x92 0x02 (274). One record per FishSizeCategoriesProto element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishSizeCategoriesProto> _fishSizeCategoriesTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishSizeCategoriesProto>();
    [global::ProtoBuf.ProtoMember(34, Name = @"fishSizeCategoriesTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishSizeCategoriesProto> fishSizeCategoriesTable
    {
      get { return _fishSizeCategoriesTable; }
    }

    /// <summary>
    /// Field 35, key 0x9A 0x02 (282). No member uses number 36. A payload that carries field 36
    /// cannot be mapped to a property, so protobuf-net stores it in the extension object instead.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishProto> _fishTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishProto>();
    [global::ProtoBuf.ProtoMember(35, Name = @"fishTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishProto> fishTable
    {
      get { return _fishTable; }
    }

    /// <summary>
    /// Field 37, key 0xAA 0x02 (298). The step from 35 to 37 has no effect on how either list is
    /// encoded, since each key carries its own number.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FisheryProto> _fisheryTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FisheryProto>();
    [global::ProtoBuf.ProtoMember(37, Name = @"fisheryTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FisheryProto> fisheryTable
    {
      get { return _fisheryTable; }
    }

    /// <summary>
    /// Field 38, key 0xB2 0x02 (306). The list is filled one element at a time, so memory use grows
    /// with the number of field-38 records in the payload.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto> _forcedChampionshipBoosterDrawsTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto>();
    [global::ProtoBuf.ProtoMember(38, Name = @"forcedChampionshipBoosterDrawsTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto> forcedChampionshipBoosterDrawsTable
    {
      get { return _forcedChampionshipBoosterDrawsTable; }
    }

    /// <summary>
    /// Field 39, key 0xBA 0x02 (314). Clearing this list before serialization removes every
    /// field-39 record from the output.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FreeRewardProto> _freeRewardTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FreeRewardProto>();
    [global::ProtoBuf.ProtoMember(39, Name = @"freeRewardTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FreeRewardProto> freeRewardTable
    {
      get { return _freeRewardTable; }
    }

    /// <summary>
    /// Field 40, key 0xC2 0x02 (322). One record per GearPerkGeneratorProto element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GearPerkGeneratorProto> _gearPerkGeneratorTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GearPerkGeneratorProto>();
    [global::ProtoBuf.ProtoMember(40, Name = @"gearPerkGeneratorTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GearPerkGeneratorProto> gearPerkGeneratorTable
    {
      get { return _gearPerkGeneratorTable; }
    }

    /// <summary>
    /// Field 41, key 0xCA 0x02 (330). The element type InAppPurchasePackPriceProto differs from the
    /// InAppPurchasePackProto elements of inAppTable on field 42.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.InAppPurchasePackPriceProto> _inAppPurchasePacksPriceTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.InAppPurchasePackPriceProto>();
    [global::ProtoBuf.ProtoMember(41, Name = @"inAppPurchasePacksPriceTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.InAppPurchasePackPriceProto> inAppPurchasePacksPriceTable
    {
      get { return _inAppPurchasePacksPriceTable; }
    }

    /// <summary>
    /// Field 42, key 0xD2 0x02 (338). An element of exactly 127 encoded bytes still gets a one-byte
    /// length (0x7F); at 128 bytes the length grows to two bytes, 0x80 0x01.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.InAppPurchasePackProto> _inAppTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.InAppPurchasePackProto>();
    [global::ProtoBuf.ProtoMember(42, Name = @"inAppTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.InAppPurchasePackProto> inAppTable
    {
      get { return _inAppTable; }
    }

    /// <summary>
    /// Field 43, key 0xDA 0x02 (346). Each InboxMessageProto is length-prefixed, so a reader can
    /// skip exactly its length without losing the records that follow.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.InboxMessageProto> _inboxTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.InboxMessageProto>();
    [global::ProtoBuf.ProtoMember(43, Name = @"inboxTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.InboxMessageProto> inboxTable
    {
      get { return _inboxTable; }
    }

    /// <summary>
    /// Field 44, key 0xE2 0x02 (354). Holds IncreasingPriceProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.IncreasingPriceProto> _increasingPriceTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.IncreasingPriceProto>();
    [global::ProtoBuf.ProtoMember(44, Name = @"increasingPriceTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.IncreasingPriceProto> increasingPriceTable
    {
      get { return _increasingPriceTable; }
    }

    /// <summary>
    /// Field 45, key 0xEA 0x02 (362). Like countryList, this member name ends in List, and the
    /// suffix has no effect on encoding.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LanguageProto> _languageList = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LanguageProto>();
    [global::ProtoBuf.ProtoMember(45, Name = @"languageList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LanguageProto> languageList
    {
      get { return _languageList; }
    }

    /// <summary>
    /// Field 46, key 0xF2 0x02 (370). clanLeagues on field 129 is a separate list of
    /// ClanLeagueProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LeagueProto> _leagueTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LeagueProto>();
    [global::ProtoBuf.ProtoMember(46, Name = @"leagueTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LeagueProto> leagueTable
    {
      get { return _leagueTable; }
    }

    /// <summary>
    /// Field 47, key 0xFA 0x02 (378). Element positions follow the order of the field-47 records in
    /// the payload, and the class never sorts them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LevelProto> _levelTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LevelProto>();
    [global::ProtoBuf.ProtoMember(47, Name = @"levelTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LevelProto> levelTable
    {
      get { return _levelTable; }
    }

    /// <summary>
    /// Field 48, key 0x82 0x03: 386 − 384 = 2 with the continuation bit, then 386 &gt;&gt; 7 = 3.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LockFeatureProto> _lockFeatureTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LockFeatureProto>();
    [global::ProtoBuf.ProtoMember(48, Name = @"lockFeatureTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LockFeatureProto> lockFeatureTable
    {
      get { return _lockFeatureTable; }
    }

    /// <summary>
    /// Field 49, key 0x8A 0x03 (394). One record per LureShopOrderProto element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureShopOrderProto> _lureShopOrderTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureShopOrderProto>();
    [global::ProtoBuf.ProtoMember(49, Name = @"lureShopOrderTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureShopOrderProto> lureShopOrderTable
    {
      get { return _lureShopOrderTable; }
    }

    /// <summary>
    /// Field 50, key 0x92 0x03 (402). The LureShopParamScheduleProto elements are kept apart from
    /// the LureShopParamProto list on field 51.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureShopParamScheduleProto> _lureShopParamScheduleTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureShopParamScheduleProto>();
    [global::ProtoBuf.ProtoMember(50, Name = @"lureShopParamScheduleTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureShopParamScheduleProto> lureShopParamScheduleTable
    {
      get { return _lureShopParamScheduleTable; }
    }

    /// <summary>
    /// Field 51, key 0x9A 0x03 (410). Holds LureShopParamProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureShopParamProto> _lureShopParamTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureShopParamProto>();
    [global::ProtoBuf.ProtoMember(51, Name = @"lureShopParamTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureShopParamProto> lureShopParamTable
    {
      get { return _lureShopParamTable; }
    }

    /// <summary>
    /// Field 52, key 0xA2 0x03 (418). One record per LureSlotShopParamProto element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureSlotShopParamProto> _lureSlotShopParamTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureSlotShopParamProto>();
    [global::ProtoBuf.ProtoMember(52, Name = @"lureSlotShopParamTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureSlotShopParamProto> lureSlotShopParamTable
    {
      get { return _lureSlotShopParamTable; }
    }

    /// <summary>
    /// Field 53, key 0xAA 0x03 (426). Four LureProto elements of 30 bytes each take 4 × (2 + 1 +
    /// 30) = 132 bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureProto> _lureTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureProto>();
    [global::ProtoBuf.ProtoMember(53, Name = @"lureTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureProto> lureTable
    {
      get { return _lureTable; }
    }

    /// <summary>
    /// Field 54, key 0xB2 0x03 (434). Holds LureUpgradeProto elements in the order they were
    /// written.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureUpgradeProto> _lureUpgradeTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureUpgradeProto>();
    [global::ProtoBuf.ProtoMember(54, Name = @"lureUpgradeTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureUpgradeProto> lureUpgradeTable
    {
      get { return _lureUpgradeTable; }
    }

    /// <summary>
    /// Field 55, key 0xBA 0x03 (442). The OfferPackProto elements here and the PackProto elements
    /// on field 56 are different types, so an entry cannot move between the lists without being
    /// converted.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.OfferPackProto> _offerPackTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.OfferPackProto>();
    [global::ProtoBuf.ProtoMember(55, Name = @"offerPackTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.OfferPackProto> offerPackTable
    {
      get { return _offerPackTable; }
    }

    /// <summary>
    /// Field 56, key 0xC2 0x03 (450). Holds PackProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PackProto> _packTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PackProto>();
    [global::ProtoBuf.ProtoMember(56, Name = @"packTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PackProto> packTable
    {
      get { return _packTable; }
    }

    /// <summary>
    /// Field 57, key 0xCA 0x03 (458). Holds PredefinedRodProto elements; rodsTable on field 67
    /// holds RodProto.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PredefinedRodProto> _predefinedRodTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PredefinedRodProto>();
    [global::ProtoBuf.ProtoMember(57, Name = @"predefinedRodTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PredefinedRodProto> predefinedRodTable
    {
      get { return _predefinedRodTable; }
    }

    /// <summary>
    /// Field 58, key 0xD2 0x03 (466). boosterShopItemTable on field 6 and this list use different
    /// element types.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PremiumBoosterShopItemProto> _premiumBoosterShopItemTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PremiumBoosterShopItemProto>();
    [global::ProtoBuf.ProtoMember(58, Name = @"premiumBoosterShopItemTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PremiumBoosterShopItemProto> premiumBoosterShopItemTable
    {
      get { return _premiumBoosterShopItemTable; }
    }

    /// <summary>
    /// Field 59, key 0xDA 0x03 (474). One record per PropertyRedrawPriceProto element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PropertyRedrawPriceProto> _propertyRedrawPriceTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PropertyRedrawPriceProto>();
    [global::ProtoBuf.ProtoMember(59, Name = @"propertyRedrawPriceTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PropertyRedrawPriceProto> propertyRedrawPriceTable
    {
      get { return _propertyRedrawPriceTable; }
    }

    /// <summary>
    /// Field 60, key 0xE2 0x03 (482). Holds QualityLevelProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.QualityLevelProto> _qualityLevelTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.QualityLevelProto>();
    [global::ProtoBuf.ProtoMember(60, Name = @"qualityLevelTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.QualityLevelProto> qualityLevelTable
    {
      get { return _qualityLevelTable; }
    }

    /// <summary>
    /// Field 61, key 0xEA 0x03 (490). No member uses 62, so the next list goes to 63 and its key to
    /// 0xFA 0x03.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ResourceIconProto> _resourceIconTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ResourceIconProto>();
    [global::ProtoBuf.ProtoMember(61, Name = @"resourceIconTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ResourceIconProto> resourceIconTable
    {
      get { return _resourceIconTable; }
    }

    /// <summary>
    /// Field 63, key 0xFA 0x03 (506). One record per RewardedAdProto element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RewardedAdProto> _rewardedAdsTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RewardedAdProto>();
    [global::ProtoBuf.ProtoMember(63, Name = @"rewardedAdsTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RewardedAdProto> rewardedAdsTable
    {
      get { return _rewardedAdsTable; }
    }

    /// <summary>
    /// Field 64, key 0x82 0x04, since 514 = 4 × 128 + 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodModificatorIconProto> _rodModificatorIconsTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodModificatorIconProto>();
    [global::ProtoBuf.ProtoMember(64, Name = @"rodModificatorIconsTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodModificatorIconProto> rodModificatorIconsTable
    {
      get { return _rodModificatorIconsTable; }
    }

    /// <summary>
    /// Field 65, key 0x8A 0x04 (522). Holds RodPropertiesBasketProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodPropertiesBasketProto> _rodPropertiesBasketTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodPropertiesBasketProto>();
    [global::ProtoBuf.ProtoMember(65, Name = @"rodPropertiesBasketTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodPropertiesBasketProto> rodPropertiesBasketTable
    {
      get { return _rodPropertiesBasketTable; }
    }

    /// <summary>
    /// Field 66, key 0x92 0x04 (530). The member is named rodPropertiesTable while its element type
    /// is RodPropertyProto.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodPropertyProto> _rodPropertiesTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodPropertyProto>();
    [global::ProtoBuf.ProtoMember(66, Name = @"rodPropertiesTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodPropertyProto> rodPropertiesTable
    {
      get { return _rodPropertiesTable; }
    }

    /// <summary>
    /// Field 67, key 0x9A 0x04 (538). Holds RodProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodProto> _rodsTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodProto>();
    [global::ProtoBuf.ProtoMember(67, Name = @"rodsTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.RodProto> rodsTable
    {
      get { return _rodsTable; }
    }

    /// <summary>
    /// Field 68, key 0xA2 0x04 (546). It is the first of many members typed
    /// List&lt;EventIdTargetProto&gt;. Because they share an element type, only the field number
    /// decides which list an entry joins when read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> _seBoosterTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
    [global::ProtoBuf.ProtoMember(68, Name = @"seBoosterTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> seBoosterTargetTable
    {
      get { return _seBoosterTargetTable; }
    }

    /// <summary>
    /// Field 69, key 0xAA 0x04 (554). Element type EventChallengeTargetProto.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventChallengeTargetProto> _seChallengeTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventChallengeTargetProto>();
    [global::ProtoBuf.ProtoMember(69, Name = @"seChallengeTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventChallengeTargetProto> seChallengeTargetTable
    {
      get { return _seChallengeTargetTable; }
    }

    /// <summary>
    /// Field 70, key 0xB2 0x04 (562). Element type EventChampionshipTargetProto.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventChampionshipTargetProto> _seChampionshipTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventChampionshipTargetProto>();
    [global::ProtoBuf.ProtoMember(70, Name = @"seChampionshipTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventChampionshipTargetProto> seChampionshipTargetTable
    {
      get { return _seChampionshipTargetTable; }
    }

    /// <summary>
    /// Field 71, key 0xBA 0x04 (570). An EventIdTargetProto written under 71 lands in this list and
    /// not in seBoosterTargetTable on 68, even if the element bytes are identical.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> _seClanChestOpenTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
    [global::ProtoBuf.ProtoMember(71, Name = @"seClanChestOpenTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> seClanChestOpenTargetTable
    {
      get { return _seClanChestOpenTargetTable; }
    }

    /// <summary>
    /// Field 72, key 0xC2 0x04 (578). EventNoneTargetProto is also the element type of fields 73,
    /// 85 and 131.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneTargetProto> _seClanHookGainTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneTargetProto>();
    [global::ProtoBuf.ProtoMember(72, Name = @"seClanHookGainTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneTargetProto> seClanHookGainTargetTable
    {
      get { return _seClanHookGainTargetTable; }
    }

    /// <summary>
    /// Field 73, key 0xCA 0x04 (586). No member uses 74; the next list takes 75.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneTargetProto> _seClanJoinTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneTargetProto>();
    [global::ProtoBuf.ProtoMember(73, Name = @"seClanJoinTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneTargetProto> seClanJoinTargetTable
    {
      get { return _seClanJoinTargetTable; }
    }

    /// <summary>
    /// Field 75, key 0xDA 0x04 (602). Element type EventInflictDamageTargetProto.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventInflictDamageTargetProto> _seDamageInflictedTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventInflictDamageTargetProto>();
    [global::ProtoBuf.ProtoMember(75, Name = @"seDamageInflictedTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventInflictDamageTargetProto> seDamageInflictedTargetTable
    {
      get { return _seDamageInflictedTargetTable; }
    }

    /// <summary>
    /// Field 76, key 0xE2 0x04 (610). EventIntTargetProto is shared only with
    /// seLureFuseLevelTargetTable on field 87.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIntTargetProto> _seDuelStreakTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIntTargetProto>();
    [global::ProtoBuf.ProtoMember(76, Name = @"seDuelStreakTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIntTargetProto> seDuelStreakTargetTable
    {
      get { return _seDuelStreakTargetTable; }
    }

    /// <summary>
    /// Field 77, key 0xEA 0x04 (618). Holds EventIdTargetProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> _seDuelTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
    [global::ProtoBuf.ProtoMember(77, Name = @"seDuelTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> seDuelTargetTable
    {
      get { return _seDuelTargetTable; }
    }

    /// <summary>
    /// Field 78, key 0xF2 0x04 (626). Holds EventIdTargetProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> _seFishFisheryTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
    [global::ProtoBuf.ProtoMember(78, Name = @"seFishFisheryTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> seFishFisheryTargetTable
    {
      get { return _seFishFisheryTargetTable; }
    }

    /// <summary>
    /// Field 79, key 0xFA 0x04 (634). Holds EventIdTargetProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> _seFishRarityTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
    [global::ProtoBuf.ProtoMember(79, Name = @"seFishRarityTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> seFishRarityTargetTable
    {
      get { return _seFishRarityTargetTable; }
    }

    /// <summary>
    /// Field 80, key 0x82 0x05, since 642 = 5 × 128 + 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> _seFishTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
    [global::ProtoBuf.ProtoMember(80, Name = @"seFishTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> seFishTargetTable
    {
      get { return _seFishTargetTable; }
    }

    /// <summary>
    /// Field 81, key 0x8A 0x05 (650). Holds EventIdTargetProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> _seGetBuffTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
    [global::ProtoBuf.ProtoMember(81, Name = @"seGetBuffTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> seGetBuffTargetTable
    {
      get { return _seGetBuffTargetTable; }
    }

    /// <summary>
    /// Field 82, key 0x92 0x05 (658). Holds EventIdTargetProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> _seGetResourceTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
    [global::ProtoBuf.ProtoMember(82, Name = @"seGetResourceTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> seGetResourceTargetTable
    {
      get { return _seGetResourceTargetTable; }
    }

    /// <summary>
    /// Field 83, key 0x9A 0x05 (666). Holds EventIdTargetProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> _seLureDonateIdTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
    [global::ProtoBuf.ProtoMember(83, Name = @"seLureDonateIdTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> seLureDonateIdTargetTable
    {
      get { return _seLureDonateIdTargetTable; }
    }

    /// <summary>
    /// Field 84, key 0xA2 0x05 (674). Holds EventIdTargetProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> _seLureDonateRarityTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
    [global::ProtoBuf.ProtoMember(84, Name = @"seLureDonateRarityTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> seLureDonateRarityTargetTable
    {
      get { return _seLureDonateRarityTargetTable; }
    }

    /// <summary>
    /// Field 85, key 0xAA 0x05 (682). Holds EventNoneTargetProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneTargetProto> _seLureDonateTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneTargetProto>();
    [global::ProtoBuf.ProtoMember(85, Name = @"seLureDonateTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneTargetProto> seLureDonateTargetTable
    {
      get { return _seLureDonateTargetTable; }
    }

    /// <summary>
    /// Field 86, key 0xB2 0x05 (690). Holds EventIdTargetProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> _seLureFuseFisheryTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
    [global::ProtoBuf.ProtoMember(86, Name = @"seLureFuseFisheryTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> seLureFuseFisheryTargetTable
    {
      get { return _seLureFuseFisheryTargetTable; }
    }

    /// <summary>
    /// Field 87, key 0xBA 0x05 (698). Holds EventIntTargetProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIntTargetProto> _seLureFuseLevelTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIntTargetProto>();
    [global::ProtoBuf.ProtoMember(87, Name = @"seLureFuseLevelTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIntTargetProto> seLureFuseLevelTargetTable
    {
      get { return _seLureFuseLevelTargetTable; }
    }

    /// <summary>
    /// Field 88, key 0xC2 0x05 (706). Holds EventIdTargetProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> _seLureFuseRarityTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
    [global::ProtoBuf.ProtoMember(88, Name = @"seLureFuseRarityTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> seLureFuseRarityTargetTable
    {
      get { return _seLureFuseRarityTargetTable; }
    }

    /// <summary>
    /// Field 89, key 0xCA 0x05 (714). Holds EventIdTargetProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> _seLureFuseTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
    [global::ProtoBuf.ProtoMember(89, Name = @"seLureFuseTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> seLureFuseTargetTable
    {
      get { return _seLureFuseTargetTable; }
    }

    /// <summary>
    /// Field 90, key 0xD2 0x05 (722). Holds EventIdTargetProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> _seLureGetRarityTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
    [global::ProtoBuf.ProtoMember(90, Name = @"seLureGetRarityTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> seLureGetRarityTargetTable
    {
      get { return _seLureGetRarityTargetTable; }
    }

    /// <summary>
    /// Field 91, key 0xDA 0x05 (730). Holds EventIdTargetProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> _seLureGetTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
    [global::ProtoBuf.ProtoMember(91, Name = @"seLureGetTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> seLureGetTargetTable
    {
      get { return _seLureGetTargetTable; }
    }

    /// <summary>
    /// Field 92, key 0xE2 0x05 (738). Holds EventIdTargetProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> _sePerkFishRarityTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
    [global::ProtoBuf.ProtoMember(92, Name = @"sePerkFishRarityTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> sePerkFishRarityTargetTable
    {
      get { return _sePerkFishRarityTargetTable; }
    }

    /// <summary>
    /// Field 93, key 0xEA 0x05 (746). Holds EventIdTargetProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> _sePerkFishTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
    [global::ProtoBuf.ProtoMember(93, Name = @"sePerkFishTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> sePerkFishTargetTable
    {
      get { return _sePerkFishTargetTable; }
    }

    /// <summary>
    /// Field 94, key 0xF2 0x05 (754). Holds EventIdTargetProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> _sePerkGearTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
    [global::ProtoBuf.ProtoMember(94, Name = @"sePerkGearTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> sePerkGearTargetTable
    {
      get { return _sePerkGearTargetTable; }
    }

    /// <summary>
    /// Field 95, key 0xFA 0x05 (762). Element type EventPerkTargetProto.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventPerkTargetProto> _sePerkTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventPerkTargetProto>();
    [global::ProtoBuf.ProtoMember(95, Name = @"sePerkTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventPerkTargetProto> sePerkTargetTable
    {
      get { return _sePerkTargetTable; }
    }

    /// <summary>
    /// Field 96, key 0x82 0x06, since 770 = 6 × 128 + 2. Element type EventRodEvolveTargetProto.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventRodEvolveTargetProto> _seRodEvolveTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventRodEvolveTargetProto>();
    [global::ProtoBuf.ProtoMember(96, Name = @"seRodEvolveTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventRodEvolveTargetProto> seRodEvolveTargetTable
    {
      get { return _seRodEvolveTargetTable; }
    }

    /// <summary>
    /// Field 97, key 0x8A 0x06 (778). Element type EventRodGetTargetProto.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventRodGetTargetProto> _seRodGetTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventRodGetTargetProto>();
    [global::ProtoBuf.ProtoMember(97, Name = @"seRodGetTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventRodGetTargetProto> seRodGetTargetTable
    {
      get { return _seRodGetTargetTable; }
    }

    /// <summary>
    /// Field 98, key 0x92 0x06 (786). Element type EventRodRedrawPropertyValueTargetProto.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventRodRedrawPropertyValueTargetProto> _seRodRedrawPropertyValueTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventRodRedrawPropertyValueTargetProto>();
    [global::ProtoBuf.ProtoMember(98, Name = @"seRodRedrawPropertyValueTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventRodRedrawPropertyValueTargetProto> seRodRedrawPropertyValueTargetTable
    {
      get { return _seRodRedrawPropertyValueTargetTable; }
    }

    /// <summary>
    /// Field 99, key 0x9A 0x06 (794). The lists between 68 and 99 that are typed EventIdTargetProto
    /// cannot be told apart by type, so code that fills them must pick the right member by name.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> _seUseBuffTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
    [global::ProtoBuf.ProtoMember(99, Name = @"seUseBuffTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdTargetProto> seUseBuffTargetTable
    {
      get { return _seUseBuffTargetTable; }
    }
    
    /// <summary>
    /// Field 100 holds the single SettingsProto under key 0xA2 0x06 (802). It is null at start and
    /// left out of the output while null.
    /// </summary>
    private Assets.Code.Model.Proto.Content.SettingsProto _settings = null;
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name = @"settings", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Assets.Code.Model.Proto.Content.SettingsProto settings
    {
      get { return _settings; }
      // Replacing settings swaps the whole object. Code that kept a reference to the old
      // SettingsProto keeps reading the old values.
      set { _settings = value; }
    }

    /// <summary>
    /// Field 101, key 0xAA 0x06 (810). Holds ShopBundleProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopBundleProto> _shopBundleTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopBundleProto>();
    [global::ProtoBuf.ProtoMember(101, Name = @"shopBundleTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopBundleProto> shopBundleTable
    {
      get { return _shopBundleTable; }
    }

    /// <summary>
    /// Field 102, key 0xB2 0x06 (818). The member name is plural shopCategoriesTable while the
    /// element type is ShopCategoryProto.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopCategoryProto> _shopCategoriesTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopCategoryProto>();
    [global::ProtoBuf.ProtoMember(102, Name = @"shopCategoriesTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopCategoryProto> shopCategoriesTable
    {
      get { return _shopCategoriesTable; }
    }

    /// <summary>
    /// Field 103, key 0xBA 0x06 (826). The next member is numbered 107. Numbers 104 to 106 belong
    /// to no member, so such fields in a payload go to the extension object.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopItemProto> _shopItemTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopItemProto>();
    [global::ProtoBuf.ProtoMember(103, Name = @"shopItemTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopItemProto> shopItemTable
    {
      get { return _shopItemTable; }
    }

    /// <summary>
    /// Field 107, key 0xDA 0x06 (858). Declaration order plays no part in matching; the number
    /// alone ties field-107 records to this list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventProto> _eventTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventProto>();
    [global::ProtoBuf.ProtoMember(107, Name = @"eventTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventProto> eventTable
    {
      get { return _eventTable; }
    }

    /// <summary>
    /// Field 109, key 0xEA 0x06 (874). No member takes 108.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.SpecialPerkScheduleProto> _specialPerkScheduleTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.SpecialPerkScheduleProto>();
    [global::ProtoBuf.ProtoMember(109, Name = @"specialPerkScheduleTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.SpecialPerkScheduleProto> specialPerkScheduleTable
    {
      get { return _specialPerkScheduleTable; }
    }

    /// <summary>
    /// Field 110, key 0xF2 0x06 (882). These SpecialPerksProto elements and the schedule entries on
    /// field 109 are separate lists, and this class keeps no link between them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.SpecialPerksProto> _specialPerksTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.SpecialPerksProto>();
    [global::ProtoBuf.ProtoMember(110, Name = @"specialPerksTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.SpecialPerksProto> specialPerksTable
    {
      get { return _specialPerksTable; }
    }

    /// <summary>
    /// Field 111, key 0xFA 0x06 (890). The property name orders its words PerLevelPerRarity while
    /// the element type reads StarsPerRarityPerLevelProto; both are used as written.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelProto> _starsPerLevelPerRarityTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelProto>();
    [global::ProtoBuf.ProtoMember(111, Name = @"starsPerLevelPerRarityTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelProto> starsPerLevelPerRarityTable
    {
      get { return _starsPerLevelPerRarityTable; }
    }

    /// <summary>
    /// Field 112, key 0x82 0x07, since 898 = 7 × 128 + 2. Holds StartingPlayerProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.StartingPlayerProto> _startingPlayerTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.StartingPlayerProto>();
    [global::ProtoBuf.ProtoMember(112, Name = @"startingPlayerTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.StartingPlayerProto> startingPlayerTable
    {
      get { return _startingPlayerTable; }
    }

    /// <summary>
    /// Field 113, key 0x8A 0x07 (906). It shares QuestProto with achievementQuestTable on field 2,
    /// so a quest read under 113 never appears there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.QuestProto> _storyQuestTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.QuestProto>();
    [global::ProtoBuf.ProtoMember(113, Name = @"storyQuestTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.QuestProto> storyQuestTable
    {
      get { return _storyQuestTable; }
    }

    /// <summary>
    /// Field 114, key 0x92 0x07 (914). Holds StoryQuestsGroupProto elements, a list separate from
    /// storyQuestTable.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.StoryQuestsGroupProto> _storyQuestsGroupTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.StoryQuestsGroupProto>();
    [global::ProtoBuf.ProtoMember(114, Name = @"storyQuestsGroupTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.StoryQuestsGroupProto> storyQuestsGroupTable
    {
      get { return _storyQuestsGroupTable; }
    }

    /// <summary>
    /// Field 115, key 0x9A 0x07 (922). Holds TimeLimitedLureProto elements, separate from lureTable
    /// on field 53.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TimeLimitedLureProto> _timeLimitedLureTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TimeLimitedLureProto>();
    [global::ProtoBuf.ProtoMember(115, Name = @"timeLimitedLureTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TimeLimitedLureProto> timeLimitedLureTable
    {
      get { return _timeLimitedLureTable; }
    }

    /// <summary>
    /// Field 116, key 0xA2 0x07 (930). Holds TimedBoosterProto elements, separate from boosterTable
    /// on field 7.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TimedBoosterProto> _timedBoosterTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TimedBoosterProto>();
    [global::ProtoBuf.ProtoMember(116, Name = @"timedBoosterTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TimedBoosterProto> timedBoosterTable
    {
      get { return _timedBoosterTable; }
    }

    /// <summary>
    /// Field 117, key 0xAA 0x07 (938). Holds TutorialAfterPlayerStateProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateProto> _tutorialAfterPlayerStateTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateProto>();
    [global::ProtoBuf.ProtoMember(117, Name = @"tutorialAfterPlayerStateTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateProto> tutorialAfterPlayerStateTable
    {
      get { return _tutorialAfterPlayerStateTable; }
    }

    /// <summary>
    /// Field 118, key 0xB2 0x07 (946). Holds TutorialDuelEndProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialDuelEndProto> _tutorialDuelEndTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialDuelEndProto>();
    [global::ProtoBuf.ProtoMember(118, Name = @"tutorialDuelEndTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialDuelEndProto> tutorialDuelEndTable
    {
      get { return _tutorialDuelEndTable; }
    }

    /// <summary>
    /// Field 119, key 0xBA 0x07 (954). Holds TutorialDuelStartProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialDuelStartProto> _tutorialDuelStartTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialDuelStartProto>();
    [global::ProtoBuf.ProtoMember(119, Name = @"tutorialDuelStartTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialDuelStartProto> tutorialDuelStartTable
    {
      get { return _tutorialDuelStartTable; }
    }

    /// <summary>
    /// Field 120, key 0xC2 0x07 (962). Holds TutorialFishProto elements, separate from fishTable on
    /// field 35.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialFishProto> _tutorialFishTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialFishProto>();
    [global::ProtoBuf.ProtoMember(120, Name = @"tutorialFishTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialFishProto> tutorialFishTable
    {
      get { return _tutorialFishTable; }
    }

    /// <summary>
    /// Field 121, key 0xCA 0x07 (970). Holds TutorialProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialProto> _tutorialTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialProto>();
    [global::ProtoBuf.ProtoMember(121, Name = @"tutorialTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.TutorialProto> tutorialTable
    {
      get { return _tutorialTable; }
    }

    /// <summary>
    /// Field 122, key 0xD2 0x07 (978). Holds WindowIntroductionProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.WindowIntroductionProto> _windowIntroductionTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.WindowIntroductionProto>();
    [global::ProtoBuf.ProtoMember(122, Name = @"windowIntroductionTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.WindowIntroductionProto> windowIntroductionTable
    {
      get { return _windowIntroductionTable; }
    }

    /// <summary>
    /// Field 123, key 0xDA 0x07 (986). A list of EventTargetTypeProto elements under the name
    /// zombieman, which is also the Name text in its attribute.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventTargetTypeProto> _zombieman = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventTargetTypeProto>();
    [global::ProtoBuf.ProtoMember(123, Name = @"zombieman", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventTargetTypeProto> zombieman
    {
      get { return _zombieman; }
    }

    /// <summary>
    /// Field 124, key 0xE2 0x07 (994). Numbers 125 and 126 belong to no member; the next list takes
    /// 127.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DefaultOfferpackPopupModelProto> _defaultOfferpackModelTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DefaultOfferpackPopupModelProto>();
    [global::ProtoBuf.ProtoMember(124, Name = @"defaultOfferpackModelTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DefaultOfferpackPopupModelProto> defaultOfferpackModelTable
    {
      get { return _defaultOfferpackModelTable; }
    }

    /// <summary>
    /// Field 127, key 0xFA 0x07, since 1018 = 7 × 128 + 122.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanEventProto> _clanEvents = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanEventProto>();
    [global::ProtoBuf.ProtoMember(127, Name = @"clanEvents", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanEventProto> clanEvents
    {
      get { return _clanEvents; }
    }

    /// <summary>
    /// Field 128, key 0x82 0x08, since 1026 = 8 × 128 + 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PrestigePointsLeagueProto> _prestigePointsTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PrestigePointsLeagueProto>();
    [global::ProtoBuf.ProtoMember(128, Name = @"prestigePointsTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PrestigePointsLeagueProto> prestigePointsTable
    {
      get { return _prestigePointsTable; }
    }

    /// <summary>
    /// Field 129, key 0x8A 0x08 (1034). Holds ClanLeagueProto elements, separate from leagueTable
    /// on field 46.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanLeagueProto> _clanLeagues = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanLeagueProto>();
    [global::ProtoBuf.ProtoMember(129, Name = @"clanLeagues", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanLeagueProto> clanLeagues
    {
      get { return _clanLeagues; }
    }

    /// <summary>
    /// Field 130, key 0x92 0x08 (1042). Holds EventPaymentFilterProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventPaymentFilterProto> _shortEventPaymentFilterTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventPaymentFilterProto>();
    [global::ProtoBuf.ProtoMember(130, Name = @"shortEventPaymentFilterTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventPaymentFilterProto> shortEventPaymentFilterTable
    {
      get { return _shortEventPaymentFilterTable; }
    }

    /// <summary>
    /// Field 131, key 0x9A 0x08 (1050). Holds EventNoneTargetProto elements, like the lists on 72,
    /// 73 and 85.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneTargetProto> _sePerkCompetitionTargetTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneTargetProto>();
    [global::ProtoBuf.ProtoMember(131, Name = @"sePerkCompetitionTargetTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneTargetProto> sePerkCompetitionTargetTable
    {
      get { return _sePerkCompetitionTargetTable; }
    }

    /// <summary>
    /// Field 132, key 0xA2 0x08 (1058). It shares AssetBundleEntryProto with assetBundleEntries on
    /// field 4.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AssetBundleEntryProto> _iconAssetBundleEntries = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AssetBundleEntryProto>();
    [global::ProtoBuf.ProtoMember(132, Name = @"iconAssetBundleEntries", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.AssetBundleEntryProto> iconAssetBundleEntries
    {
      get { return _iconAssetBundleEntries; }
    }

    /// <summary>
    /// Field 133, key 0xAA 0x08 (1066). Holds ThresholdSetProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ThresholdSetProto> _thresholds = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ThresholdSetProto>();
    [global::ProtoBuf.ProtoMember(133, Name = @"thresholds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ThresholdSetProto> thresholds
    {
      get { return _thresholds; }
    }

    /// <summary>
    /// Field 134, key 0xB2 0x08 (1074). Holds FishAgressionProto elements, not the
    /// FishAggressionModifierProto elements of field 33.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishAgressionProto> _fishAgressionTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishAgressionProto>();
    [global::ProtoBuf.ProtoMember(134, Name = @"fishAgressionTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.FishAgressionProto> fishAgressionTable
    {
      get { return _fishAgressionTable; }
    }

    /// <summary>
    /// Field 135, key 0xBA 0x08 (1082). Holds ReventProto elements, separate from eventTable on
    /// field 107.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ReventProto> _reventTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ReventProto>();
    [global::ProtoBuf.ProtoMember(135, Name = @"reventTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ReventProto> reventTable
    {
      get { return _reventTable; }
    }

    /// <summary>
    /// Field 136, key 0xC2 0x08 (1090). Holds OneSignalTemplateProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.OneSignalTemplateProto> _oneSignalTemplateTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.OneSignalTemplateProto>();
    [global::ProtoBuf.ProtoMember(136, Name = @"oneSignalTemplateTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.OneSignalTemplateProto> oneSignalTemplateTable
    {
      get { return _oneSignalTemplateTable; }
    }

    /// <summary>
    /// Field 137, key 0xCA 0x08 (1098). Holds OneSignalTagProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.OneSignalTagProto> _oneSignalTagsTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.OneSignalTagProto>();
    [global::ProtoBuf.ProtoMember(137, Name = @"oneSignalTagsTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.OneSignalTagProto> oneSignalTagsTable
    {
      get { return _oneSignalTagsTable; }
    }

    /// <summary>
    /// Field 138, key 0xD2 0x08 (1106). Holds ZenvalorProductProto elements.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ZenvalorProductProto> _zenvalorStoreTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ZenvalorProductProto>();
    [global::ProtoBuf.ProtoMember(138, Name = @"zenvalorStoreTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ZenvalorProductProto> zenvalorStoreTable
    {
      get { return _zenvalorStoreTable; }
    }

    /// <summary>
    /// Field 139, key 0xDA 0x08 (1114). Any key up to field 2047 still fits in two bytes, because
    /// 2047 × 8 + 2 = 16378 is below 16384.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GiftCodeShopItemProto> _giftCodeShopItemTable = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GiftCodeShopItemProto>();
    [global::ProtoBuf.ProtoMember(139, Name = @"giftCodeShopItemTable", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GiftCodeShopItemProto> giftCodeShopItemTable
    {
      get { return _giftCodeShopItemTable; }
    }
    /// <summary>
    /// Starts null. protobuf-net stores here any fields it reads whose numbers match no member, and
    /// writes them back when the object is serialized again, so unknown content survives a read and
    /// write round trip.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation, so it is reachable only through the interface. The ref
    /// parameter lets the library helper create the extension object on first use when
    /// createIfMissing is true and store it in the field. With false, it returns the current value,
    /// which may still be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#pragma warning restore 1591
#pragma warning restore 0162
#pragma warning restore 0219
