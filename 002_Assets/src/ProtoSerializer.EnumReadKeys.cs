/*
 * Provides one static reader per protobuf enum type as part of the serializer class, which derives
 * from protobuf-net's TypeModel. Every method takes an optional current value typed as object plus
 * a ProtoBuf.ProtoReader, and returns whatever a typed Read call yields, as object. Each follows
 * the same two-branch pattern. A non-null value is unboxed to the method's enum type and passed
 * on, while null is replaced by that enum's default, which is its zero value. The cast's enum type
 * decides at compile time which Read target each method binds to. The methods share no state and
 * depend on no call order among themselves.
 */
using ProtoBuf.Meta;

#pragma warning disable


public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// The non-null value must be a boxed ActivationElementCollectionInfo.Type, or a boxed value of
    /// its underlying integral type, which the runtime also unboxes. Any other boxed type makes the
    /// cast throw InvalidCastException before Read runs, and nothing here catches it.
    /// </summary>
    internal static object ReadKey4(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type)value, reader); return Read(default(global::Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type), reader); }
    /// <summary>
    /// Null and a boxed zero reach Read as the same argument. Null becomes
    /// default(AfterLoginDuelStatusMessage.Status), which is (Status)0 whether or not the enum
    /// names a member for 0, so Read cannot tell the two cases apart.
    /// </summary>
    internal static object ReadKey17(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status)value, reader); return Read(default(global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status), reader); }
    /// <summary>
    /// Worked case: a boxed ApplyToClanReply.Status whose underlying value is 2 is unboxed to
    /// (Status)2, and Read((Status)2, reader) is called. Its result is returned as object with no
    /// further check or conversion.
    /// </summary>
    internal static object ReadKey20(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.ApplyToClanReply.Status)value, reader); return Read(default(global::Assets.Code.Model.Proto.ApplyToClanReply.Status), reader); }
    /// <summary>
    /// The cast to CanInvitePlayerReply.Status is what selects the Read target at compile time.
    /// Pointing it at a different enum would still compile if a matching Read exists, but this key
    /// would then be read with the wrong type.
    /// </summary>
    internal static object ReadKey31(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.CanInvitePlayerReply.Status)value, reader); return Read(default(global::Assets.Code.Model.Proto.CanInvitePlayerReply.Status), reader); }
    /// <summary>
    /// This reply's nested enum is called State, not Status, so enum type names cannot be inferred
    /// from the message name. The null and non-null handling is the same as everywhere else.
    /// </summary>
    internal static object ReadKey48(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.ChallengeStatusReply.State)value, reader); return Read(default(global::Assets.Code.Model.Proto.ChallengeStatusReply.State), reader); }
    /// <summary>
    /// The reader argument is passed through unchanged in both branches. Any change to the reader's
    /// position or state comes from Read, not from this method.
    /// </summary>
    internal static object ReadKey60(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status)value, reader); return Read(default(global::Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status), reader); }
    /// <summary>
    /// ClanAnnouncement.Type is a nested enum named Type. The global:: qualified name keeps it
    /// distinct from System.Type or any other Type in scope.
    /// </summary>
    internal static object ReadKey94(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.ClanAnnouncement.Type)value, reader); return Read(default(global::Assets.Code.Model.Proto.ClanAnnouncement.Type), reader); }
    /// <summary>
    /// Worked case: value null calls Read(default(ClanBoardAddMessageReply.AddMessageResult),
    /// reader), that is Read((AddMessageResult)0, reader). The caller therefore gets a result even
    /// when no prior value was supplied.
    /// </summary>
    internal static object ReadKey98(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.ClanBoardAddMessageReply.AddMessageResult)value, reader); return Read(default(global::Assets.Code.Model.Proto.ClanBoardAddMessageReply.AddMessageResult), reader); }
    /// <summary>
    /// This enum is separate from the add-message result at key 98, even though both belong to clan
    /// board replies. Each must keep its own cast so the right Read target is bound.
    /// </summary>
    internal static object ReadKey101(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.ClanBoardDeleteMessageReply.DeleteMessageResult)value, reader); return Read(default(global::Assets.Code.Model.Proto.ClanBoardDeleteMessageReply.DeleteMessageResult), reader); }
    /// <summary>
    /// ClanChestStatus is declared directly in the Proto namespace rather than nested in a message.
    /// Only the cast differs, and the body is otherwise identical to the nested-enum readers.
    /// </summary>
    internal static object ReadKey109(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.ClanChestStatus)value, reader); return Read(default(global::Assets.Code.Model.Proto.ClanChestStatus), reader); }
    /// <summary>
    /// ClanEventInfo.Status is a different type from the SingleEventInfo.Status read by ReadKey743.
    /// The two keys are not interchangeable, despite the shared member name.
    /// </summary>
    internal static object ReadKey118(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.ClanEventInfo.Status)value, reader); return Read(default(global::Assets.Code.Model.Proto.ClanEventInfo.Status), reader); }
    internal static object ReadKey134(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.ClanMembersAchievements.Type)value, reader); return Read(default(global::Assets.Code.Model.Proto.ClanMembersAchievements.Type), reader); }
    /// <summary>
    /// Worked case: a boxed ClanRole is unboxed unchanged. A null value yields (ClanRole)0, so a
    /// missing role is read as the zero role rather than as absent.
    /// </summary>
    internal static object ReadKey137(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.ClanRole)value, reader); return Read(default(global::Assets.Code.Model.Proto.ClanRole), reader); }
    /// <summary>
    /// ClanType, like ClanRole above it, is a top-level Proto enum. Its reader has consecutive key
    /// 138, but the two share nothing except the pattern.
    /// </summary>
    internal static object ReadKey138(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.ClanType)value, reader); return Read(default(global::Assets.Code.Model.Proto.ClanType), reader); }
    /// <summary>
    /// Worked case for a boxed int: if ConsiderApplicationReply.Status has int as its underlying
    /// type, a boxed 1 unboxes to (Status)1. A boxed long or string throws InvalidCastException
    /// instead.
    /// </summary>
    internal static object ReadKey155(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.ConsiderApplicationReply.Status)value, reader); return Read(default(global::Assets.Code.Model.Proto.ConsiderApplicationReply.Status), reader); }
    internal static object ReadKey158(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.ConsiderInvitationReply.Status)value, reader); return Read(default(global::Assets.Code.Model.Proto.ConsiderInvitationReply.Status), reader); }
    /// <summary>
    /// The readers from here to ReadKey444 cover the enums in the Proto.Content namespace. Their
    /// names end in EnumProto, and each is cast exactly like the message-nested enums.
    /// </summary>
    internal static object ReadKey179(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.BuffTypeEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.BuffTypeEnumProto), reader); }
    internal static object ReadKey193(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto), reader); }
    /// <summary>
    /// EventConditionEnumProto and the goal enum at ReadKey252 are separate types. Giving this
    /// method the goal enum's cast would bind it to the other Read target.
    /// </summary>
    internal static object ReadKey247(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.EventConditionEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.EventConditionEnumProto), reader); }
    internal static object ReadKey252(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.EventGoalEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.EventGoalEnumProto), reader); }
    /// <summary>
    /// The perk condition and perk effect enums (keys 286 and 288) are distinct types. Each key
    /// must keep its own cast, or values would be read through the other enum's Read.
    /// </summary>
    internal static object ReadKey286(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.ExtendedGearPerkConditionTypeEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.ExtendedGearPerkConditionTypeEnumProto), reader); }
    internal static object ReadKey288(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.ExtendedGearPerkEffectTypeEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.ExtendedGearPerkEffectTypeEnumProto), reader); }
    internal static object ReadKey311(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.FishTagEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.FishTagEnumProto), reader); }
    /// <summary>
    /// LockTypeEnumProto here is not the same type as Proto.LockType at ReadKey624. Each has its
    /// own reader, and a boxed value of one cannot be unboxed as the other unless both share an
    /// underlying type.
    /// </summary>
    internal static object ReadKey342(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.LockTypeEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.LockTypeEnumProto), reader); }
    internal static object ReadKey362(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto), reader); }
    internal static object ReadKey369(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.PackElementTypeEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.PackElementTypeEnumProto), reader); }
    internal static object ReadKey372(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.PerkRarityEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.PerkRarityEnumProto), reader); }
    /// <summary>
    /// PlatformTypeEnumProto is one of three platform-like enums with separate readers. A boxed
    /// value of another of those enum types is rejected by this cast.
    /// </summary>
    internal static object ReadKey374(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.PlatformTypeEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.PlatformTypeEnumProto), reader); }
    internal static object ReadKey385(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto), reader); }
    internal static object ReadKey387(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.QualityLevelEnumProto), reader); }
    internal static object ReadKey390(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto), reader); }
    internal static object ReadKey391(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto), reader); }
    /// <summary>
    /// RarityEnumProto differs from PerkRarityEnumProto at ReadKey372. Null still maps to that
    /// specific enum's zero value, not to a shared default.
    /// </summary>
    internal static object ReadKey395(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.RarityEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.RarityEnumProto), reader); }
    internal static object ReadKey396(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.ReelTypeEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.ReelTypeEnumProto), reader); }
    /// <summary>
    /// Content.ResourceTypeEnumProto and Proto.ResourceType at ReadKey695 are different types with
    /// different keys. Callers must use the key that matches the enum actually stored.
    /// </summary>
    internal static object ReadKey400(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.ResourceTypeEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.ResourceTypeEnumProto), reader); }
    internal static object ReadKey404(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto), reader); }
    internal static object ReadKey408(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.RodModificatorDisplayEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.RodModificatorDisplayEnumProto), reader); }
    internal static object ReadKey411(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto), reader); }
    /// <summary>
    /// ShopItemTypeEnumProto follows the same rule as the others. With null, Read receives
    /// (ShopItemTypeEnumProto)0, and its result comes back boxed as object.
    /// </summary>
    internal static object ReadKey424(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto), reader); }
    /// <summary>
    /// StoreEnumProto, StoreValueEnumProto at 437 and Proto.Store at 754 are three separate types.
    /// Each key binds only its own enum's Read.
    /// </summary>
    internal static object ReadKey435(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.StoreEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.StoreEnumProto), reader); }
    internal static object ReadKey437(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.StoreValueEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.StoreValueEnumProto), reader); }
    internal static object ReadKey444(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto)value, reader); return Read(default(global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto), reader); }
    /// <summary>
    /// The clan reply readers from here on match the earlier ones. A null value becomes that
    /// reply's zero Status before Read is called.
    /// </summary>
    internal static object ReadKey472(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.CreateClanReply.Status)value, reader); return Read(default(global::Assets.Code.Model.Proto.CreateClanReply.Status), reader); }
    internal static object ReadKey477(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.DemoteLeaderReply.Status)value, reader); return Read(default(global::Assets.Code.Model.Proto.DemoteLeaderReply.Status), reader); }
    internal static object ReadKey484(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.DonateRequestInfo.Status)value, reader); return Read(default(global::Assets.Code.Model.Proto.DonateRequestInfo.Status), reader); }
    /// <summary>
    /// DuelResult is a top-level Proto enum, unlike the duel status nested in
    /// AfterLoginDuelStatusMessage at ReadKey17. Its null case passes (DuelResult)0.
    /// </summary>
    internal static object ReadKey494(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.DuelResult)value, reader); return Read(default(global::Assets.Code.Model.Proto.DuelResult), reader); }
    internal static object ReadKey500(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.EditClanReply.Status)value, reader); return Read(default(global::Assets.Code.Model.Proto.EditClanReply.Status), reader); }
    internal static object ReadKey515(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.EventInstanceId.Type)value, reader); return Read(default(global::Assets.Code.Model.Proto.EventInstanceId.Type), reader); }
    /// <summary>
    /// FishingResult is nested in a request message, FinishFishingRequest, rather than a reply. The
    /// method treats request and reply enums identically.
    /// </summary>
    internal static object ReadKey534(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.FinishFishingRequest.FishingResult)value, reader); return Read(default(global::Assets.Code.Model.Proto.FinishFishingRequest.FishingResult), reader); }
    internal static object ReadKey537(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.FishCollection.Status)value, reader); return Read(default(global::Assets.Code.Model.Proto.FishCollection.Status), reader); }
    internal static object ReadKey554(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.GetClanApplicationsReply.Status)value, reader); return Read(default(global::Assets.Code.Model.Proto.GetClanApplicationsReply.Status), reader); }
    internal static object ReadKey557(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.GetClanInvitationsReply.Status)value, reader); return Read(default(global::Assets.Code.Model.Proto.GetClanInvitationsReply.Status), reader); }
    /// <summary>
    /// Worked case: value null calls Read((GetDuelRankingRequest.Mode)0, reader). A boxed Mode is
    /// passed through unchanged.
    /// </summary>
    internal static object ReadKey568(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.GetDuelRankingRequest.Mode)value, reader); return Read(default(global::Assets.Code.Model.Proto.GetDuelRankingRequest.Mode), reader); }
    internal static object ReadKey590(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result)value, reader); return Read(default(global::Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result), reader); }
    internal static object ReadKey601(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.InviteToClanReply.Status)value, reader); return Read(default(global::Assets.Code.Model.Proto.InviteToClanReply.Status), reader); }
    /// <summary>
    /// ItemReward.Type is another nested enum named Type. Only its global:: qualified name
    /// separates it from ClanAnnouncement.Type and Quest.Type.
    /// </summary>
    internal static object ReadKey604(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.ItemReward.Type)value, reader); return Read(default(global::Assets.Code.Model.Proto.ItemReward.Type), reader); }
    internal static object ReadKey606(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.JoinClanReply.Status)value, reader); return Read(default(global::Assets.Code.Model.Proto.JoinClanReply.Status), reader); }
    internal static object ReadKey609(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.KickClanMemberReply.Status)value, reader); return Read(default(global::Assets.Code.Model.Proto.KickClanMemberReply.Status), reader); }
    internal static object ReadKey613(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.LeaveClanReply.Status)value, reader); return Read(default(global::Assets.Code.Model.Proto.LeaveClanReply.Status), reader); }
    /// <summary>
    /// LockedFeatureType is unrelated to LockType at the next key. Both are top-level Proto enums
    /// with independent readers.
    /// </summary>
    internal static object ReadKey618(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.LockedFeatureType)value, reader); return Read(default(global::Assets.Code.Model.Proto.LockedFeatureType), reader); }
    internal static object ReadKey624(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.LockType)value, reader); return Read(default(global::Assets.Code.Model.Proto.LockType), reader); }
    /// <summary>
    /// ZenvalorLoginCheckReply.State belongs to the reply side. Its request-side platform enum is
    /// read by ReadKey649, which follows the same null-to-default rule.
    /// </summary>
    internal static object ReadKey647(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.ZenvalorLoginCheckReply.State)value, reader); return Read(default(global::Assets.Code.Model.Proto.ZenvalorLoginCheckReply.State), reader); }
    /// <summary>
    /// ZenvalorLoginCheckRequest.Platform is a different enum from PlatformTypeEnumProto (_374) and
    /// OperatingSystemType (_662). Values that mean the same platform still go through different
    /// adapters.
    /// </summary>
    internal static object ReadKey649(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.ZenvalorLoginCheckRequest.Platform)value, reader); return Read(default(global::Assets.Code.Model.Proto.ZenvalorLoginCheckRequest.Platform), reader); }
    /// <summary>
    /// OfferedBundle.Type is handled like every other key. The non-null branch unboxes the value,
    /// and the null branch substitutes (Type)0.
    /// </summary>
    internal static object ReadKey654(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.OfferedBundle.Type)value, reader); return Read(default(global::Assets.Code.Model.Proto.OfferedBundle.Type), reader); }
    internal static object ReadKey659(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.OpenClanChestReply.Status)value, reader); return Read(default(global::Assets.Code.Model.Proto.OpenClanChestReply.Status), reader); }
    /// <summary>
    /// OperatingSystemType is a top-level Proto enum. Like any boxed value here, it must unbox to
    /// exactly this enum or its underlying integral type, or the cast throws.
    /// </summary>
    internal static object ReadKey662(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.OperatingSystemType)value, reader); return Read(default(global::Assets.Code.Model.Proto.OperatingSystemType), reader); }
    internal static object ReadKey679(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Quest.Type)value, reader); return Read(default(global::Assets.Code.Model.Proto.Quest.Type), reader); }
    /// <summary>
    /// Proto.ResourceType is matched only by this cast. Values of Content.ResourceTypeEnumProto
    /// need ReadKey400 instead.
    /// </summary>
    internal static object ReadKey695(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.ResourceType)value, reader); return Read(default(global::Assets.Code.Model.Proto.ResourceType), reader); }
    /// <summary>
    /// PlacementStatus is nested in a request message. Null becomes (PlacementStatus)0 before it
    /// reaches Read, like every other key.
    /// </summary>
    internal static object ReadKey699(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.RewardedAdPlacementCheckRequest.PlacementStatus)value, reader); return Read(default(global::Assets.Code.Model.Proto.RewardedAdPlacementCheckRequest.PlacementStatus), reader); }
    internal static object ReadKey704(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult)value, reader); return Read(default(global::Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult), reader); }
    /// <summary>
    /// ShopEnterRequest has two nested enums, EnterSource here and Resource at the next key. The
    /// two keys must not be swapped, because each cast binds a different Read.
    /// </summary>
    internal static object ReadKey734(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource)value, reader); return Read(default(global::Assets.Code.Model.Proto.ShopEnterRequest.EnterSource), reader); }
    /// <summary>
    /// Resource under ShopEnterRequest is separate from both ResourceType enums. Its null case
    /// passes (ShopEnterRequest.Resource)0.
    /// </summary>
    internal static object ReadKey735(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.ShopEnterRequest.Resource)value, reader); return Read(default(global::Assets.Code.Model.Proto.ShopEnterRequest.Resource), reader); }
    internal static object ReadKey743(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.SingleEventInfo.Status)value, reader); return Read(default(global::Assets.Code.Model.Proto.SingleEventInfo.Status), reader); }
    /// <summary>
    /// StartFishingReply also holds two nested enums, ErrorType here and TutorialType at key 750.
    /// Each has its own cast and its own default.
    /// </summary>
    internal static object ReadKey749(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.StartFishingReply.ErrorType)value, reader); return Read(default(global::Assets.Code.Model.Proto.StartFishingReply.ErrorType), reader); }
    internal static object ReadKey750(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.StartFishingReply.TutorialType)value, reader); return Read(default(global::Assets.Code.Model.Proto.StartFishingReply.TutorialType), reader); }
    /// <summary>
    /// Proto.Store is top-level and differs from Content.StoreEnumProto. A null value yields
    /// (Store)0.
    /// </summary>
    internal static object ReadKey754(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.Store)value, reader); return Read(default(global::Assets.Code.Model.Proto.Store), reader); }
    /// <summary>
    /// SuccessFinishFishingInfo.Badge follows the same unbox-or-default rule as every reader above.
    /// The result of Read is returned as object.
    /// </summary>
    internal static object ReadKey757(object value, global::ProtoBuf.ProtoReader reader) { if (value != null) return Read((global::Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge)value, reader); return Read(default(global::Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge), reader); }

    /// <summary>
    /// This constructor is parameterless and has an empty body. Constructing an instance runs the
    /// TypeModel base constructor and sets no state here, and the static readers above need no
    /// instance at all.
    /// </summary>
    public ProtoSerializer()
    {
    }
}
