/*
 * Rebuilds a GameModelProto, a container of many content tables, from protobuf data by walking the
 * field headers of one message with a ProtoReader. Each known field number maps to one member.
 * Most are repeated sub-messages, read element by element through the Read overload for that
 * element type and appended to a list. Three are single nested messages merged into their current
 * value, and one is a list filled one element per header. Unknown numbers are kept as extension
 * data on the object. Sub-item tokens must be opened and closed in strict pairs around each nested
 * Read, and the object is created lazily, so an empty body still yields a new instance.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Takes an existing instance to merge into, or null, and a reader positioned at the start of a
	/// GameModelProto body. It returns the populated instance, which is the passed one whenever
	/// that was non-null, since obj is only assigned inside null checks. A caller that passes an
	/// instance keeps its current members: lists that already exist get new elements after the old
	/// ones, and the three single nested messages are merged. Elements are read with
	/// Read(default(T), proto), so each element is decoded with no prior instance, while the single
	/// messages are handed their current value.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.GameModelProto Read(Assets.Code.Model.Proto.Content.GameModelProto obj, ProtoReader proto)
	{
		// ReadFieldHeader consumes the next tag and returns its field number, which is the tag
		// shifted right by three. It returns 0 once the current message or sub-item is exhausted,
		// which ends the loop. For example, a tag byte of 0x2A gives 42 >> 3 = 5, with wire type
		// 42 & 7 = 2. The header must be read before any value, because each case body reads the
		// payload that belongs to the header just taken.
		for (int num; (num = proto.ReadFieldHeader()) > 0;)
		{
			// Field numbers follow the schema, not a dense range. Numbers 36, 62, 74, 104 to 106,
			// 108, 125 and 126 have no case, so like any other unlisted number they drop out of
			// the switch to the extension-data path below. Every case ends with continue, so the
			// code after the switch runs only for unmatched numbers.
			switch (num)
			{
			// Field 1 fills abOptions with AbOptionProto elements. In the usual length-delimited
			// form, its header is the single byte 1*8+2 = 10 (0x0A). Each list case that follows
			// has this same shape, differing only in number, member and element type, so the notes
			// here apply to all of them.
			case 1:
			{
				// The target is created only when the first field arrives, so a caller-supplied
				// instance is filled in place and a null one becomes a fresh object. Every case
				// repeats this guard because any field may be the first one in the stream.
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto = new Assets.Code.Model.Proto.Content.GameModelProto();
					// NoteObject registers the new instance with the reader as the object under
					// construction, before any nested data for it is read.
					ProtoReader.NoteObject(gameModelProto, proto);
					obj = gameModelProto;
				}
				// The current member value is taken so that, when the member already holds a list,
				// new elements follow the ones present. For example, a list with five entries that
				// receives three more ends with eight, the old five first.
				List<Assets.Code.Model.Proto.Content.AbOptionProto> list = obj.abOptions;
				if (list == null)
				{
					list = new List<Assets.Code.Model.Proto.Content.AbOptionProto>();
				}
				// The field number is captured so that the loop below keeps reading only while the
				// next header repeats this same number. proto.FieldNumber still holds 1 here
				// because no other header has been read since the switch.
				int fieldNumber = proto.FieldNumber;
				// A do/while is used because the header just read already promises one element, so
				// the body must run at least once before any further header is checked.
				do
				{
					List<Assets.Code.Model.Proto.Content.AbOptionProto> list2 = list;
					// StartSubItem reads the element's length prefix and limits the reader to that
					// many bytes, returning a token that EndSubItem needs. The pair must stay
					// balanced and in this order, or the outer message's position and limits are
					// left wrong for every later field.
					SubItemToken token = ProtoReader.StartSubItem(proto);
					// The default(...) argument gives the element's Read overload no existing
					// instance to merge into, so each element is decoded on its own. Its static
					// type also selects which Read overload the call resolves to.
					Assets.Code.Model.Proto.Content.AbOptionProto abOptionProto = Read(default(Assets.Code.Model.Proto.Content.AbOptionProto), proto);
					// EndSubItem closes the element and restores the outer limit, so the next
					// header read belongs to the GameModelProto again rather than to the element.
					ProtoReader.EndSubItem(token, proto);
					// The element is added only after its sub-item is closed. An exception inside
					// the element read or EndSubItem therefore leaves this method before Add, and
					// no half-read element is added.
					list2.Add(abOptionProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				// By here TryReadFieldHeader has either found no more data or met a tag other than
				// field 1, which it leaves unread for the outer ReadFieldHeader. For a stream
				// holding fields 1, 1, 3, 1, the first two elements are read in that loop and
				// field 3 goes through its own case. The last field 1 then comes back through this
				// case on a later pass.
				continue;
			}
			// Field 2 fills achievementQuestTable with QuestProto elements; its header byte is
			// 0x12 (2*8+2 = 18). Field 113 uses the same element type for storyQuestTable, so the
			// two tables are told apart only by field number, not by element content.
			case 2:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto2 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto2, proto);
					obj = gameModelProto2;
				}
				List<Assets.Code.Model.Proto.Content.QuestProto> list3 = obj.achievementQuestTable;
				if (list3 == null)
				{
					list3 = new List<Assets.Code.Model.Proto.Content.QuestProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.QuestProto> list4 = list3;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.QuestProto questProto = Read(default(Assets.Code.Model.Proto.Content.QuestProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list4.Add(questProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 3, header 0x1A (26), fills achievementTable with AchievementProto. Each
			// element is one sub-message, so a run of 40 achievements arrives as 40 consecutive
			// field-3 headers and is consumed in one pass through the do/while.
			case 3:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto3 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto3, proto);
					obj = gameModelProto3;
				}
				List<Assets.Code.Model.Proto.Content.AchievementProto> list5 = obj.achievementTable;
				if (list5 == null)
				{
					list5 = new List<Assets.Code.Model.Proto.Content.AchievementProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.AchievementProto> list6 = list5;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.AchievementProto achievementProto = Read(default(Assets.Code.Model.Proto.Content.AchievementProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list6.Add(achievementProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 4, header 0x22 (34), fills assetBundleEntries. Field 132 reads the same
			// AssetBundleEntryProto type into iconAssetBundleEntries, so an entry's destination is
			// decided solely by the number in its header.
			case 4:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto4 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto4, proto);
					obj = gameModelProto4;
				}
				List<Assets.Code.Model.Proto.Content.AssetBundleEntryProto> list7 = obj.assetBundleEntries;
				if (list7 == null)
				{
					list7 = new List<Assets.Code.Model.Proto.Content.AssetBundleEntryProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.AssetBundleEntryProto> list8 = list7;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.AssetBundleEntryProto assetBundleEntryProto = Read(default(Assets.Code.Model.Proto.Content.AssetBundleEntryProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list8.Add(assetBundleEntryProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 5, header 0x2A (42 >> 3 = 5, 42 & 7 = 2), fills boosterParamsTable with
			// BoosterParamsProto elements, each bounded by its own length prefix.
			case 5:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto5 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto5, proto);
					obj = gameModelProto5;
				}
				List<Assets.Code.Model.Proto.Content.BoosterParamsProto> list9 = obj.boosterParamsTable;
				if (list9 == null)
				{
					list9 = new List<Assets.Code.Model.Proto.Content.BoosterParamsProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.BoosterParamsProto> list10 = list9;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.BoosterParamsProto boosterParamsProto = Read(default(Assets.Code.Model.Proto.Content.BoosterParamsProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list10.Add(boosterParamsProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 6, header 0x32 (50), fills boosterShopItemTable. No element count is sent
			// ahead of time: the table grows by one per field-6 header, so an empty table is
			// simply absent from the stream and this case is not entered.
			case 6:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto6 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto6, proto);
					obj = gameModelProto6;
				}
				List<Assets.Code.Model.Proto.Content.BoosterShopItemProto> list11 = obj.boosterShopItemTable;
				if (list11 == null)
				{
					list11 = new List<Assets.Code.Model.Proto.Content.BoosterShopItemProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.BoosterShopItemProto> list12 = list11;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.BoosterShopItemProto boosterShopItemProto = Read(default(Assets.Code.Model.Proto.Content.BoosterShopItemProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list12.Add(boosterShopItemProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 7, header 0x3A (58), fills boosterTable with BoosterProto. Elements keep the
			// order of their headers in the stream, since each Add appends at the end.
			case 7:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto7 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto7, proto);
					obj = gameModelProto7;
				}
				List<Assets.Code.Model.Proto.Content.BoosterProto> list13 = obj.boosterTable;
				if (list13 == null)
				{
					list13 = new List<Assets.Code.Model.Proto.Content.BoosterProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.BoosterProto> list14 = list13;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.BoosterProto boosterProto = Read(default(Assets.Code.Model.Proto.Content.BoosterProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list14.Add(boosterProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 8, header 0x42 (66), fills buffTable. If a BuffProto element is cut short, the
			// exception leaves this method before that element's Add, so elements read earlier
			// stay and the broken one is left out.
			case 8:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto8 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto8, proto);
					obj = gameModelProto8;
				}
				List<Assets.Code.Model.Proto.Content.BuffProto> list15 = obj.buffTable;
				if (list15 == null)
				{
					list15 = new List<Assets.Code.Model.Proto.Content.BuffProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.BuffProto> list16 = list15;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.BuffProto buffProto = Read(default(Assets.Code.Model.Proto.Content.BuffProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list16.Add(buffProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 9, header 0x4A (74), fills challengeRewardsTable with ChallengeRewardsProto
			// elements. The reader accepts it before or after field 10, or interleaved with it;
			// field order on the wire does not matter to the switch.
			case 9:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto9 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto9, proto);
					obj = gameModelProto9;
				}
				List<Assets.Code.Model.Proto.Content.ChallengeRewardsProto> list17 = obj.challengeRewardsTable;
				if (list17 == null)
				{
					list17 = new List<Assets.Code.Model.Proto.Content.ChallengeRewardsProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ChallengeRewardsProto> list18 = list17;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.ChallengeRewardsProto challengeRewardsProto = Read(default(Assets.Code.Model.Proto.Content.ChallengeRewardsProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list18.Add(challengeRewardsProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 10, header 0x52 (82), fills challengeTable. An interleaving such as 10, 9, 10
			// leads to two separate visits to this case, one element each, because
			// TryReadFieldHeader only chains identical adjacent numbers.
			case 10:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto10 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto10, proto);
					obj = gameModelProto10;
				}
				List<Assets.Code.Model.Proto.Content.ChallengeProto> list19 = obj.challengeTable;
				if (list19 == null)
				{
					list19 = new List<Assets.Code.Model.Proto.Content.ChallengeProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ChallengeProto> list20 = list19;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.ChallengeProto challengeProto = Read(default(Assets.Code.Model.Proto.Content.ChallengeProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list20.Add(challengeProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 11, header 0x5A (90), fills championshipBagTable with ChampionshipBagProto
			// elements. Single-byte headers continue up to field 15; from field 16 on, the tag
			// needs two varint bytes.
			case 11:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto11 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto11, proto);
					obj = gameModelProto11;
				}
				List<Assets.Code.Model.Proto.Content.ChampionshipBagProto> list21 = obj.championshipBagTable;
				if (list21 == null)
				{
					list21 = new List<Assets.Code.Model.Proto.Content.ChampionshipBagProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ChampionshipBagProto> list22 = list21;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.ChampionshipBagProto championshipBagProto = Read(default(Assets.Code.Model.Proto.Content.ChampionshipBagProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list22.Add(championshipBagProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 12, header 0x62 (98), fills championshipRewardsTable. The length prefix after
			// the header is a varint too: an element of 300 bytes is prefixed by 0xAC 0x02 (44 +
			// 2*128 = 300), and StartSubItem caps the element read at those 300 bytes.
			case 12:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto12 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto12, proto);
					obj = gameModelProto12;
				}
				List<Assets.Code.Model.Proto.Content.ChampionshipRewardsProto> list23 = obj.championshipRewardsTable;
				if (list23 == null)
				{
					list23 = new List<Assets.Code.Model.Proto.Content.ChampionshipRewardsProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ChampionshipRewardsProto> list24 = list23;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.ChampionshipRewardsProto championshipRewardsProto = Read(default(Assets.Code.Model.Proto.Content.ChampionshipRewardsProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list24.Add(championshipRewardsProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 13, header 0x6A (106), fills championshipScheduleTable with
			// ChampionshipScheduleProto elements. Each element is bounded by its own length
			// prefix, so a schedule element cannot read into the next element's bytes.
			case 13:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto13 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto13, proto);
					obj = gameModelProto13;
				}
				List<Assets.Code.Model.Proto.Content.ChampionshipScheduleProto> list25 = obj.championshipScheduleTable;
				if (list25 == null)
				{
					list25 = new List<Assets.Code.Model.Proto.Content.ChampionshipScheduleProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ChampionshipScheduleProto> list26 = list25;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.ChampionshipScheduleProto championshipScheduleProto = Read(default(Assets.Code.Model.Proto.Content.ChampionshipScheduleProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list26.Add(championshipScheduleProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 14, header 0x72 (114), fills championshipTable with ChampionshipProto
			// elements, decoded by the Read overload chosen through the static type of the default
			// argument.
			case 14:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto14 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto14, proto);
					obj = gameModelProto14;
				}
				List<Assets.Code.Model.Proto.Content.ChampionshipProto> list27 = obj.championshipTable;
				if (list27 == null)
				{
					list27 = new List<Assets.Code.Model.Proto.Content.ChampionshipProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ChampionshipProto> list28 = list27;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.ChampionshipProto championshipProto = Read(default(Assets.Code.Model.Proto.Content.ChampionshipProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list28.Add(championshipProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 15, header 0x7A (122), is the last field whose length-delimited tag fits in
			// one byte; it fills charactersAssetsTable with CharactersAssetsProto elements.
			case 15:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto15 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto15, proto);
					obj = gameModelProto15;
				}
				List<Assets.Code.Model.Proto.Content.CharactersAssetsProto> list29 = obj.charactersAssetsTable;
				if (list29 == null)
				{
					list29 = new List<Assets.Code.Model.Proto.Content.CharactersAssetsProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.CharactersAssetsProto> list30 = list29;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.CharactersAssetsProto charactersAssetsProto = Read(default(Assets.Code.Model.Proto.Content.CharactersAssetsProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list30.Add(charactersAssetsProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 16 needs a two-byte tag: 16*8+2 = 130, written as 0x82 0x01 (the low seven
			// bits, 2, with the continuation bit set, then 1). It fills clanAvatarTable with
			// ClanAvatarProto elements.
			case 16:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto16 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto16, proto);
					obj = gameModelProto16;
				}
				List<Assets.Code.Model.Proto.Content.ClanAvatarProto> list31 = obj.clanAvatarTable;
				if (list31 == null)
				{
					list31 = new List<Assets.Code.Model.Proto.Content.ClanAvatarProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ClanAvatarProto> list32 = list31;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.ClanAvatarProto clanAvatarProto = Read(default(Assets.Code.Model.Proto.Content.ClanAvatarProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list32.Add(clanAvatarProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 17, tag 138 as bytes 0x8A 0x01, fills clanChestTable. ReadFieldHeader
			// reassembles 10 + 1*128 = 138 and shifts it to 17 before the switch sees it.
			case 17:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto17 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto17, proto);
					obj = gameModelProto17;
				}
				List<Assets.Code.Model.Proto.Content.ClanChestProto> list33 = obj.clanChestTable;
				if (list33 == null)
				{
					list33 = new List<Assets.Code.Model.Proto.Content.ClanChestProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ClanChestProto> list34 = list33;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.ClanChestProto clanChestProto = Read(default(Assets.Code.Model.Proto.Content.ClanChestProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list34.Add(clanChestProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 18, tag 146 (0x92 0x01), is a single ClanSettingsProto rather than a list. It
			// is read once per header with no do/while, and a repeated header merges again into
			// the same member.
			case 18:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto18 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto18, proto);
					obj = gameModelProto18;
				}
				// The current clanSettings is passed into Read so that a second field-18
				// occurrence, or a caller-supplied value, is merged into rather than replaced.
				// This matches protobuf's rule that later occurrences of a singular message merge
				// into earlier ones.
				Assets.Code.Model.Proto.Content.ClanSettingsProto value = obj.clanSettings;
				SubItemToken token = ProtoReader.StartSubItem(proto);
				// The sub-item token brackets only this one nested read, so the settings message
				// cannot consume the headers of the fields that follow it.
				Assets.Code.Model.Proto.Content.ClanSettingsProto x = Read(value, proto);
				ProtoReader.EndSubItem(token, proto);
				// The member is written only when Read yields a non-null value, so an existing
				// value is not cleared. Both branches then continue to the next header.
				if (x != null)
				{
					obj.clanSettings = x;
					continue;
				}
				continue;
			}
			// Field 19, tag 154 (0x9A 0x01), fills countryList with CountryProto elements. A
			// length prefix of 0 is accepted: StartSubItem then allows no bytes, and the element's
			// Read meets the end of its data at once.
			case 19:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto19 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto19, proto);
					obj = gameModelProto19;
				}
				List<Assets.Code.Model.Proto.Content.CountryProto> list35 = obj.countryList;
				if (list35 == null)
				{
					list35 = new List<Assets.Code.Model.Proto.Content.CountryProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.CountryProto> list36 = list35;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.CountryProto countryProto = Read(default(Assets.Code.Model.Proto.Content.CountryProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list36.Add(countryProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 20, tag 162 (0xA2 0x01), fills cycledOffersSegmentTable with
			// CycledOffersSegmentProto elements, one per header.
			case 20:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto20 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto20, proto);
					obj = gameModelProto20;
				}
				List<Assets.Code.Model.Proto.Content.CycledOffersSegmentProto> list37 = obj.cycledOffersSegmentTable;
				if (list37 == null)
				{
					list37 = new List<Assets.Code.Model.Proto.Content.CycledOffersSegmentProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.CycledOffersSegmentProto> list38 = list37;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.CycledOffersSegmentProto cycledOffersSegmentProto = Read(default(Assets.Code.Model.Proto.Content.CycledOffersSegmentProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list38.Add(cycledOffersSegmentProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 21, tag 170 (0xAA 0x01), fills disable with UI_DisableProto elements. Despite
			// the member's short name, it is read exactly like the other tables, one sub-item per
			// header.
			case 21:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto21 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto21, proto);
					obj = gameModelProto21;
				}
				List<Assets.Code.Model.Proto.Content.UI_DisableProto> list39 = obj.disable;
				if (list39 == null)
				{
					list39 = new List<Assets.Code.Model.Proto.Content.UI_DisableProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.UI_DisableProto> list40 = list39;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.UI_DisableProto ui_DisableProto = Read(default(Assets.Code.Model.Proto.Content.UI_DisableProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list40.Add(ui_DisableProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 22, tag 178 (0xB2 0x01), fills duelChatTable with DuelChatProto elements.
			case 22:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto22 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto22, proto);
					obj = gameModelProto22;
				}
				List<Assets.Code.Model.Proto.Content.DuelChatProto> list41 = obj.duelChatTable;
				if (list41 == null)
				{
					list41 = new List<Assets.Code.Model.Proto.Content.DuelChatProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.DuelChatProto> list42 = list41;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.DuelChatProto duelChatProto = Read(default(Assets.Code.Model.Proto.Content.DuelChatProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list42.Add(duelChatProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 23, tag 186 (0xBA 0x01), fills duelFisheryProbabilityTable. Its element type
			// is FisheryProbabilityPackProto, so the member name and the element type differ here;
			// the overload is picked by the type.
			case 23:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto23 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto23, proto);
					obj = gameModelProto23;
				}
				List<Assets.Code.Model.Proto.Content.FisheryProbabilityPackProto> list43 = obj.duelFisheryProbabilityTable;
				if (list43 == null)
				{
					list43 = new List<Assets.Code.Model.Proto.Content.FisheryProbabilityPackProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.FisheryProbabilityPackProto> list44 = list43;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.FisheryProbabilityPackProto fisheryProbabilityPackProto = Read(default(Assets.Code.Model.Proto.Content.FisheryProbabilityPackProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list44.Add(fisheryProbabilityPackProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 24, tag 194 (0xC2 0x01), fills duelRewardOrderTable with DuelRewardOrderProto
			// elements in stream order.
			case 24:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto24 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto24, proto);
					obj = gameModelProto24;
				}
				List<Assets.Code.Model.Proto.Content.DuelRewardOrderProto> list45 = obj.duelRewardOrderTable;
				if (list45 == null)
				{
					list45 = new List<Assets.Code.Model.Proto.Content.DuelRewardOrderProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.DuelRewardOrderProto> list46 = list45;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.DuelRewardOrderProto duelRewardOrderProto = Read(default(Assets.Code.Model.Proto.Content.DuelRewardOrderProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list46.Add(duelRewardOrderProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 25, tag 202 (0xCA 0x01), is the second singular nested message,
			// DuelSettingsProto. It is handled like field 18: merge into the current value, then
			// store a non-null result.
			case 25:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto25 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto25, proto);
					obj = gameModelProto25;
				}
				// Reading the existing duelSettings first is what lets a second field-25
				// occurrence build on the first. Without it, each occurrence would be decoded with
				// no prior instance.
				Assets.Code.Model.Proto.Content.DuelSettingsProto value2 = obj.duelSettings;
				SubItemToken token = ProtoReader.StartSubItem(proto);
				Assets.Code.Model.Proto.Content.DuelSettingsProto x2 = Read(value2, proto);
				ProtoReader.EndSubItem(token, proto);
				if (x2 != null)
				{
					obj.duelSettings = x2;
					continue;
				}
				continue;
			}
			// Field 26, tag 210 (0xD2 0x01), fills eventDrivenLureTable with EventDrivenLureProto
			// elements.
			case 26:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto26 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto26, proto);
					obj = gameModelProto26;
				}
				List<Assets.Code.Model.Proto.Content.EventDrivenLureProto> list47 = obj.eventDrivenLureTable;
				if (list47 == null)
				{
					list47 = new List<Assets.Code.Model.Proto.Content.EventDrivenLureProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventDrivenLureProto> list48 = list47;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventDrivenLureProto eventDrivenLureProto = Read(default(Assets.Code.Model.Proto.Content.EventDrivenLureProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list48.Add(eventDrivenLureProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 27, tag 218 (0xDA 0x01), fills expAnimations with ExpAnimationProto elements.
			case 27:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto27 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto27, proto);
					obj = gameModelProto27;
				}
				List<Assets.Code.Model.Proto.Content.ExpAnimationProto> list49 = obj.expAnimations;
				if (list49 == null)
				{
					list49 = new List<Assets.Code.Model.Proto.Content.ExpAnimationProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ExpAnimationProto> list50 = list49;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.ExpAnimationProto expAnimationProto = Read(default(Assets.Code.Model.Proto.Content.ExpAnimationProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list50.Add(expAnimationProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 28, tag 226 (0xE2 0x01), fills gearPerkTable with ExtendedGearPerkProto.
			// Fields 28 to 31 all carry Extended element types but go to four separate members.
			case 28:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto28 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto28, proto);
					obj = gameModelProto28;
				}
				List<Assets.Code.Model.Proto.Content.ExtendedGearPerkProto> list51 = obj.gearPerkTable;
				if (list51 == null)
				{
					list51 = new List<Assets.Code.Model.Proto.Content.ExtendedGearPerkProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ExtendedGearPerkProto> list52 = list51;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.ExtendedGearPerkProto extendedGearPerkProto = Read(default(Assets.Code.Model.Proto.Content.ExtendedGearPerkProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list52.Add(extendedGearPerkProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 29, tag 234 (0xEA 0x01), fills gearShuffleTable with ExtendedGearShuffleProto
			// elements.
			case 29:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto29 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto29, proto);
					obj = gameModelProto29;
				}
				List<Assets.Code.Model.Proto.Content.ExtendedGearShuffleProto> list53 = obj.gearShuffleTable;
				if (list53 == null)
				{
					list53 = new List<Assets.Code.Model.Proto.Content.ExtendedGearShuffleProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ExtendedGearShuffleProto> list54 = list53;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.ExtendedGearShuffleProto extendedGearShuffleProto = Read(default(Assets.Code.Model.Proto.Content.ExtendedGearShuffleProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list54.Add(extendedGearShuffleProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 30, tag 242 (0xF2 0x01), fills gearTable with ExtendedGearProto elements.
			case 30:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto30 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto30, proto);
					obj = gameModelProto30;
				}
				List<Assets.Code.Model.Proto.Content.ExtendedGearProto> list55 = obj.gearTable;
				if (list55 == null)
				{
					list55 = new List<Assets.Code.Model.Proto.Content.ExtendedGearProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ExtendedGearProto> list56 = list55;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.ExtendedGearProto extendedGearProto = Read(default(Assets.Code.Model.Proto.Content.ExtendedGearProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list56.Add(extendedGearProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 31, tag 250 (0xFA 0x01), fills gearUpgradeTable. It is the last field whose
			// tag's second byte is 1; from field 32 the second byte becomes 2.
			case 31:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto31 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto31, proto);
					obj = gameModelProto31;
				}
				List<Assets.Code.Model.Proto.Content.ExtendedGearUpgradeProto> list57 = obj.gearUpgradeTable;
				if (list57 == null)
				{
					list57 = new List<Assets.Code.Model.Proto.Content.ExtendedGearUpgradeProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ExtendedGearUpgradeProto> list58 = list57;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.ExtendedGearUpgradeProto extendedGearUpgradeProto = Read(default(Assets.Code.Model.Proto.Content.ExtendedGearUpgradeProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list58.Add(extendedGearUpgradeProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 32, tag 258 written as 0x82 0x02 (2 + 2*128), fills the store table of
			// FacebookProductProto elements.
			case 32:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto32 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto32, proto);
					obj = gameModelProto32;
				}
				List<Assets.Code.Model.Proto.Content.FacebookProductProto> list59 = obj.facebookStoreTable;
				if (list59 == null)
				{
					list59 = new List<Assets.Code.Model.Proto.Content.FacebookProductProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.FacebookProductProto> list60 = list59;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.FacebookProductProto facebookProductProto = Read(default(Assets.Code.Model.Proto.Content.FacebookProductProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list60.Add(facebookProductProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 33, tag 266 (0x8A 0x02), fills fishAggressionModifierTable. This is a
			// different element type from FishAgressionProto, which field 134 reads.
			case 33:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto33 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto33, proto);
					obj = gameModelProto33;
				}
				List<Assets.Code.Model.Proto.Content.FishAggressionModifierProto> list61 = obj.fishAggressionModifierTable;
				if (list61 == null)
				{
					list61 = new List<Assets.Code.Model.Proto.Content.FishAggressionModifierProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.FishAggressionModifierProto> list62 = list61;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.FishAggressionModifierProto fishAggressionModifierProto = Read(default(Assets.Code.Model.Proto.Content.FishAggressionModifierProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list62.Add(fishAggressionModifierProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 34, tag 274 (0x92 0x02), fills fishSizeCategoriesTable with
			// FishSizeCategoriesProto elements.
			case 34:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto34 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto34, proto);
					obj = gameModelProto34;
				}
				List<Assets.Code.Model.Proto.Content.FishSizeCategoriesProto> list63 = obj.fishSizeCategoriesTable;
				if (list63 == null)
				{
					list63 = new List<Assets.Code.Model.Proto.Content.FishSizeCategoriesProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.FishSizeCategoriesProto> list64 = list63;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.FishSizeCategoriesProto fishSizeCategoriesProto = Read(default(Assets.Code.Model.Proto.Content.FishSizeCategoriesProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list64.Add(fishSizeCategoriesProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 35, tag 282 (0x9A 0x02), fills fishTable with FishProto elements. The next
			// case is 37, so field 36 takes the extension path.
			case 35:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto35 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto35, proto);
					obj = gameModelProto35;
				}
				List<Assets.Code.Model.Proto.Content.FishProto> list65 = obj.fishTable;
				if (list65 == null)
				{
					list65 = new List<Assets.Code.Model.Proto.Content.FishProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.FishProto> list66 = list65;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.FishProto fishProto = Read(default(Assets.Code.Model.Proto.Content.FishProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list66.Add(fishProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 37, tag 298 (0xAA 0x02), fills fisheryTable. A field-36 header, tag 290,
			// matches no case and is stored as extension data rather than being read into any
			// table.
			case 37:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto36 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto36, proto);
					obj = gameModelProto36;
				}
				List<Assets.Code.Model.Proto.Content.FisheryProto> list67 = obj.fisheryTable;
				if (list67 == null)
				{
					list67 = new List<Assets.Code.Model.Proto.Content.FisheryProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.FisheryProto> list68 = list67;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.FisheryProto fisheryProto = Read(default(Assets.Code.Model.Proto.Content.FisheryProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list68.Add(fisheryProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 38, tag 306 (0xB2 0x02), fills forcedChampionshipBoosterDrawsTable with
			// ForcedChampionshipBoosterDrawsProto elements.
			case 38:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto37 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto37, proto);
					obj = gameModelProto37;
				}
				List<Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto> list69 = obj.forcedChampionshipBoosterDrawsTable;
				if (list69 == null)
				{
					list69 = new List<Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto> list70 = list69;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto forcedChampionshipBoosterDrawsProto = Read(default(Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list70.Add(forcedChampionshipBoosterDrawsProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 39, tag 314 (0xBA 0x02), fills freeRewardTable with FreeRewardProto elements.
			case 39:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto38 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto38, proto);
					obj = gameModelProto38;
				}
				List<Assets.Code.Model.Proto.Content.FreeRewardProto> list71 = obj.freeRewardTable;
				if (list71 == null)
				{
					list71 = new List<Assets.Code.Model.Proto.Content.FreeRewardProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.FreeRewardProto> list72 = list71;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.FreeRewardProto freeRewardProto = Read(default(Assets.Code.Model.Proto.Content.FreeRewardProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list72.Add(freeRewardProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 40, tag 322 (0xC2 0x02), fills gearPerkGeneratorTable with
			// GearPerkGeneratorProto elements.
			case 40:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto39 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto39, proto);
					obj = gameModelProto39;
				}
				List<Assets.Code.Model.Proto.Content.GearPerkGeneratorProto> list73 = obj.gearPerkGeneratorTable;
				if (list73 == null)
				{
					list73 = new List<Assets.Code.Model.Proto.Content.GearPerkGeneratorProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.GearPerkGeneratorProto> list74 = list73;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.GearPerkGeneratorProto gearPerkGeneratorProto = Read(default(Assets.Code.Model.Proto.Content.GearPerkGeneratorProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list74.Add(gearPerkGeneratorProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 41, tag 330 (0xCA 0x02), fills inAppPurchasePacksPriceTable with
			// InAppPurchasePackPriceProto elements. Field 42 holds the packs themselves as a
			// separate list.
			case 41:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto40 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto40, proto);
					obj = gameModelProto40;
				}
				List<Assets.Code.Model.Proto.Content.InAppPurchasePackPriceProto> list75 = obj.inAppPurchasePacksPriceTable;
				if (list75 == null)
				{
					list75 = new List<Assets.Code.Model.Proto.Content.InAppPurchasePackPriceProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.InAppPurchasePackPriceProto> list76 = list75;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.InAppPurchasePackPriceProto inAppPurchasePackPriceProto = Read(default(Assets.Code.Model.Proto.Content.InAppPurchasePackPriceProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list76.Add(inAppPurchasePackPriceProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 42, tag 338 (0xD2 0x02), fills inAppTable with InAppPurchasePackProto
			// elements.
			case 42:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto41 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto41, proto);
					obj = gameModelProto41;
				}
				List<Assets.Code.Model.Proto.Content.InAppPurchasePackProto> list77 = obj.inAppTable;
				if (list77 == null)
				{
					list77 = new List<Assets.Code.Model.Proto.Content.InAppPurchasePackProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.InAppPurchasePackProto> list78 = list77;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.InAppPurchasePackProto inAppPurchasePackProto = Read(default(Assets.Code.Model.Proto.Content.InAppPurchasePackProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list78.Add(inAppPurchasePackProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 43, tag 346 (0xDA 0x02), fills inboxTable with InboxMessageProto elements.
			case 43:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto42 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto42, proto);
					obj = gameModelProto42;
				}
				List<Assets.Code.Model.Proto.Content.InboxMessageProto> list79 = obj.inboxTable;
				if (list79 == null)
				{
					list79 = new List<Assets.Code.Model.Proto.Content.InboxMessageProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.InboxMessageProto> list80 = list79;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.InboxMessageProto inboxMessageProto = Read(default(Assets.Code.Model.Proto.Content.InboxMessageProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list80.Add(inboxMessageProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 44, tag 354 (0xE2 0x02), fills increasingPriceTable with IncreasingPriceProto
			// elements.
			case 44:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto43 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto43, proto);
					obj = gameModelProto43;
				}
				List<Assets.Code.Model.Proto.Content.IncreasingPriceProto> list81 = obj.increasingPriceTable;
				if (list81 == null)
				{
					list81 = new List<Assets.Code.Model.Proto.Content.IncreasingPriceProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.IncreasingPriceProto> list82 = list81;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.IncreasingPriceProto increasingPriceProto = Read(default(Assets.Code.Model.Proto.Content.IncreasingPriceProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list82.Add(increasingPriceProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 45, tag 362 (0xEA 0x02), fills languageList with LanguageProto elements. It is
			// a list member like field 19, despite the List suffix instead of Table.
			case 45:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto44 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto44, proto);
					obj = gameModelProto44;
				}
				List<Assets.Code.Model.Proto.Content.LanguageProto> list83 = obj.languageList;
				if (list83 == null)
				{
					list83 = new List<Assets.Code.Model.Proto.Content.LanguageProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.LanguageProto> list84 = list83;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.LanguageProto languageProto = Read(default(Assets.Code.Model.Proto.Content.LanguageProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list84.Add(languageProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 46, tag 370 (0xF2 0x02), fills leagueTable with LeagueProto elements. Clan
			// leagues arrive separately under field 129.
			case 46:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto45 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto45, proto);
					obj = gameModelProto45;
				}
				List<Assets.Code.Model.Proto.Content.LeagueProto> list85 = obj.leagueTable;
				if (list85 == null)
				{
					list85 = new List<Assets.Code.Model.Proto.Content.LeagueProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.LeagueProto> list86 = list85;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.LeagueProto leagueProto = Read(default(Assets.Code.Model.Proto.Content.LeagueProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list86.Add(leagueProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 47, tag 378 (0xFA 0x02), fills levelTable with LevelProto elements.
			case 47:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto46 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto46, proto);
					obj = gameModelProto46;
				}
				List<Assets.Code.Model.Proto.Content.LevelProto> list87 = obj.levelTable;
				if (list87 == null)
				{
					list87 = new List<Assets.Code.Model.Proto.Content.LevelProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.LevelProto> list88 = list87;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.LevelProto levelProto = Read(default(Assets.Code.Model.Proto.Content.LevelProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list88.Add(levelProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 48, tag 386 written as 0x82 0x03 (2 + 3*128), fills lockFeatureTable with
			// LockFeatureProto elements.
			case 48:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto47 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto47, proto);
					obj = gameModelProto47;
				}
				List<Assets.Code.Model.Proto.Content.LockFeatureProto> list89 = obj.lockFeatureTable;
				if (list89 == null)
				{
					list89 = new List<Assets.Code.Model.Proto.Content.LockFeatureProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.LockFeatureProto> list90 = list89;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.LockFeatureProto lockFeatureProto = Read(default(Assets.Code.Model.Proto.Content.LockFeatureProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list90.Add(lockFeatureProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 49, tag 394 (0x8A 0x03), fills lureShopOrderTable. Fields 49 to 52 cover four
			// distinct lure-shop element types, each with its own member.
			case 49:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto48 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto48, proto);
					obj = gameModelProto48;
				}
				List<Assets.Code.Model.Proto.Content.LureShopOrderProto> list91 = obj.lureShopOrderTable;
				if (list91 == null)
				{
					list91 = new List<Assets.Code.Model.Proto.Content.LureShopOrderProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.LureShopOrderProto> list92 = list91;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.LureShopOrderProto lureShopOrderProto = Read(default(Assets.Code.Model.Proto.Content.LureShopOrderProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list92.Add(lureShopOrderProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 50, tag 402 (0x92 0x03), fills lureShopParamScheduleTable with
			// LureShopParamScheduleProto elements.
			case 50:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto49 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto49, proto);
					obj = gameModelProto49;
				}
				List<Assets.Code.Model.Proto.Content.LureShopParamScheduleProto> list93 = obj.lureShopParamScheduleTable;
				if (list93 == null)
				{
					list93 = new List<Assets.Code.Model.Proto.Content.LureShopParamScheduleProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.LureShopParamScheduleProto> list94 = list93;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.LureShopParamScheduleProto lureShopParamScheduleProto = Read(default(Assets.Code.Model.Proto.Content.LureShopParamScheduleProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list94.Add(lureShopParamScheduleProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 51, tag 410 (0x9A 0x03), fills lureShopParamTable with LureShopParamProto
			// elements.
			case 51:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto50 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto50, proto);
					obj = gameModelProto50;
				}
				List<Assets.Code.Model.Proto.Content.LureShopParamProto> list95 = obj.lureShopParamTable;
				if (list95 == null)
				{
					list95 = new List<Assets.Code.Model.Proto.Content.LureShopParamProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.LureShopParamProto> list96 = list95;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.LureShopParamProto lureShopParamProto = Read(default(Assets.Code.Model.Proto.Content.LureShopParamProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list96.Add(lureShopParamProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 52, tag 418 (0xA2 0x03), fills lureSlotShopParamTable with
			// LureSlotShopParamProto elements.
			case 52:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto51 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto51, proto);
					obj = gameModelProto51;
				}
				List<Assets.Code.Model.Proto.Content.LureSlotShopParamProto> list97 = obj.lureSlotShopParamTable;
				if (list97 == null)
				{
					list97 = new List<Assets.Code.Model.Proto.Content.LureSlotShopParamProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.LureSlotShopParamProto> list98 = list97;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.LureSlotShopParamProto lureSlotShopParamProto = Read(default(Assets.Code.Model.Proto.Content.LureSlotShopParamProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list98.Add(lureSlotShopParamProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 53, tag 426 (0xAA 0x03), fills lureTable with LureProto elements.
			case 53:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto52 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto52, proto);
					obj = gameModelProto52;
				}
				List<Assets.Code.Model.Proto.Content.LureProto> list99 = obj.lureTable;
				if (list99 == null)
				{
					list99 = new List<Assets.Code.Model.Proto.Content.LureProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.LureProto> list100 = list99;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.LureProto lureProto = Read(default(Assets.Code.Model.Proto.Content.LureProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list100.Add(lureProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 54, tag 434 (0xB2 0x03), fills lureUpgradeTable with LureUpgradeProto
			// elements.
			case 54:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto53 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto53, proto);
					obj = gameModelProto53;
				}
				List<Assets.Code.Model.Proto.Content.LureUpgradeProto> list101 = obj.lureUpgradeTable;
				if (list101 == null)
				{
					list101 = new List<Assets.Code.Model.Proto.Content.LureUpgradeProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.LureUpgradeProto> list102 = list101;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.LureUpgradeProto lureUpgradeProto = Read(default(Assets.Code.Model.Proto.Content.LureUpgradeProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list102.Add(lureUpgradeProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 55, tag 442 (0xBA 0x03), fills offerPackTable with OfferPackProto elements.
			// Field 124 carries DefaultOfferpackPopupModelProto separately.
			case 55:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto54 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto54, proto);
					obj = gameModelProto54;
				}
				List<Assets.Code.Model.Proto.Content.OfferPackProto> list103 = obj.offerPackTable;
				if (list103 == null)
				{
					list103 = new List<Assets.Code.Model.Proto.Content.OfferPackProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.OfferPackProto> list104 = list103;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.OfferPackProto offerPackProto = Read(default(Assets.Code.Model.Proto.Content.OfferPackProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list104.Add(offerPackProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 56, tag 450 (0xC2 0x03), fills packTable with PackProto elements.
			case 56:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto55 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto55, proto);
					obj = gameModelProto55;
				}
				List<Assets.Code.Model.Proto.Content.PackProto> list105 = obj.packTable;
				if (list105 == null)
				{
					list105 = new List<Assets.Code.Model.Proto.Content.PackProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.PackProto> list106 = list105;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.PackProto packProto = Read(default(Assets.Code.Model.Proto.Content.PackProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list106.Add(packProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 57, tag 458 (0xCA 0x03), fills predefinedRodTable with PredefinedRodProto
			// elements.
			case 57:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto56 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto56, proto);
					obj = gameModelProto56;
				}
				List<Assets.Code.Model.Proto.Content.PredefinedRodProto> list107 = obj.predefinedRodTable;
				if (list107 == null)
				{
					list107 = new List<Assets.Code.Model.Proto.Content.PredefinedRodProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.PredefinedRodProto> list108 = list107;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.PredefinedRodProto predefinedRodProto = Read(default(Assets.Code.Model.Proto.Content.PredefinedRodProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list108.Add(predefinedRodProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 58, tag 466 (0xD2 0x03), fills premiumBoosterShopItemTable. It is a separate
			// element type from field 6's BoosterShopItemProto.
			case 58:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto57 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto57, proto);
					obj = gameModelProto57;
				}
				List<Assets.Code.Model.Proto.Content.PremiumBoosterShopItemProto> list109 = obj.premiumBoosterShopItemTable;
				if (list109 == null)
				{
					list109 = new List<Assets.Code.Model.Proto.Content.PremiumBoosterShopItemProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.PremiumBoosterShopItemProto> list110 = list109;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.PremiumBoosterShopItemProto premiumBoosterShopItemProto = Read(default(Assets.Code.Model.Proto.Content.PremiumBoosterShopItemProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list110.Add(premiumBoosterShopItemProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 59, tag 474 (0xDA 0x03), fills propertyRedrawPriceTable with
			// PropertyRedrawPriceProto elements.
			case 59:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto58 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto58, proto);
					obj = gameModelProto58;
				}
				List<Assets.Code.Model.Proto.Content.PropertyRedrawPriceProto> list111 = obj.propertyRedrawPriceTable;
				if (list111 == null)
				{
					list111 = new List<Assets.Code.Model.Proto.Content.PropertyRedrawPriceProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.PropertyRedrawPriceProto> list112 = list111;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.PropertyRedrawPriceProto propertyRedrawPriceProto = Read(default(Assets.Code.Model.Proto.Content.PropertyRedrawPriceProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list112.Add(propertyRedrawPriceProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 60, tag 482 (0xE2 0x03), fills qualityLevelTable with QualityLevelProto
			// elements.
			case 60:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto59 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto59, proto);
					obj = gameModelProto59;
				}
				List<Assets.Code.Model.Proto.Content.QualityLevelProto> list113 = obj.qualityLevelTable;
				if (list113 == null)
				{
					list113 = new List<Assets.Code.Model.Proto.Content.QualityLevelProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.QualityLevelProto> list114 = list113;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.QualityLevelProto qualityLevelProto = Read(default(Assets.Code.Model.Proto.Content.QualityLevelProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list114.Add(qualityLevelProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 61, tag 490 (0xEA 0x03), fills resourceIconTable with ResourceIconProto
			// elements. Field 62 has no case.
			case 61:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto60 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto60, proto);
					obj = gameModelProto60;
				}
				List<Assets.Code.Model.Proto.Content.ResourceIconProto> list115 = obj.resourceIconTable;
				if (list115 == null)
				{
					list115 = new List<Assets.Code.Model.Proto.Content.ResourceIconProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ResourceIconProto> list116 = list115;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.ResourceIconProto resourceIconProto = Read(default(Assets.Code.Model.Proto.Content.ResourceIconProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list116.Add(resourceIconProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 63, tag 506 (0xFA 0x03), fills rewardedAdsTable. A field-62 header, tag 498,
			// falls through to the extension path instead.
			case 63:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto61 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto61, proto);
					obj = gameModelProto61;
				}
				List<Assets.Code.Model.Proto.Content.RewardedAdProto> list117 = obj.rewardedAdsTable;
				if (list117 == null)
				{
					list117 = new List<Assets.Code.Model.Proto.Content.RewardedAdProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.RewardedAdProto> list118 = list117;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.RewardedAdProto rewardedAdProto = Read(default(Assets.Code.Model.Proto.Content.RewardedAdProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list118.Add(rewardedAdProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 64, tag 514 written as 0x82 0x04 (2 + 4*128), fills rodModificatorIconsTable
			// with RodModificatorIconProto elements.
			case 64:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto62 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto62, proto);
					obj = gameModelProto62;
				}
				List<Assets.Code.Model.Proto.Content.RodModificatorIconProto> list119 = obj.rodModificatorIconsTable;
				if (list119 == null)
				{
					list119 = new List<Assets.Code.Model.Proto.Content.RodModificatorIconProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.RodModificatorIconProto> list120 = list119;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.RodModificatorIconProto rodModificatorIconProto = Read(default(Assets.Code.Model.Proto.Content.RodModificatorIconProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list120.Add(rodModificatorIconProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 65, tag 522 (0x8A 0x04), fills rodPropertiesBasketTable with
			// RodPropertiesBasketProto elements.
			case 65:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto63 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto63, proto);
					obj = gameModelProto63;
				}
				List<Assets.Code.Model.Proto.Content.RodPropertiesBasketProto> list121 = obj.rodPropertiesBasketTable;
				if (list121 == null)
				{
					list121 = new List<Assets.Code.Model.Proto.Content.RodPropertiesBasketProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.RodPropertiesBasketProto> list122 = list121;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.RodPropertiesBasketProto rodPropertiesBasketProto = Read(default(Assets.Code.Model.Proto.Content.RodPropertiesBasketProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list122.Add(rodPropertiesBasketProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 66, tag 530 (0x92 0x04), fills rodPropertiesTable with RodPropertyProto
			// elements. The member name is plural and the type name singular, but the type decides
			// the overload.
			case 66:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto64 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto64, proto);
					obj = gameModelProto64;
				}
				List<Assets.Code.Model.Proto.Content.RodPropertyProto> list123 = obj.rodPropertiesTable;
				if (list123 == null)
				{
					list123 = new List<Assets.Code.Model.Proto.Content.RodPropertyProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.RodPropertyProto> list124 = list123;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.RodPropertyProto rodPropertyProto = Read(default(Assets.Code.Model.Proto.Content.RodPropertyProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list124.Add(rodPropertyProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 67, tag 538 (0x9A 0x04), fills rodsTable with RodProto elements.
			case 67:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto65 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto65, proto);
					obj = gameModelProto65;
				}
				List<Assets.Code.Model.Proto.Content.RodProto> list125 = obj.rodsTable;
				if (list125 == null)
				{
					list125 = new List<Assets.Code.Model.Proto.Content.RodProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.RodProto> list126 = list125;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.RodProto rodProto = Read(default(Assets.Code.Model.Proto.Content.RodProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list126.Add(rodProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 68, tag 546 (0xA2 0x04), fills seBoosterTargetTable with EventIdTargetProto.
			// The same element type feeds many se members below, so each element is bound to its
			// table only through the header number.
			case 68:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto66 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto66, proto);
					obj = gameModelProto66;
				}
				List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list127 = obj.seBoosterTargetTable;
				if (list127 == null)
				{
					list127 = new List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list128 = list127;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventIdTargetProto eventIdTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventIdTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list128.Add(eventIdTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 69, tag 554 (0xAA 0x04), fills seChallengeTargetTable with
			// EventChallengeTargetProto elements, a type used by no other case here.
			case 69:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto67 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto67, proto);
					obj = gameModelProto67;
				}
				List<Assets.Code.Model.Proto.Content.EventChallengeTargetProto> list129 = obj.seChallengeTargetTable;
				if (list129 == null)
				{
					list129 = new List<Assets.Code.Model.Proto.Content.EventChallengeTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventChallengeTargetProto> list130 = list129;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventChallengeTargetProto eventChallengeTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventChallengeTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list130.Add(eventChallengeTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 70, tag 562 (0xB2 0x04), fills seChampionshipTargetTable with
			// EventChampionshipTargetProto elements.
			case 70:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto68 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto68, proto);
					obj = gameModelProto68;
				}
				List<Assets.Code.Model.Proto.Content.EventChampionshipTargetProto> list131 = obj.seChampionshipTargetTable;
				if (list131 == null)
				{
					list131 = new List<Assets.Code.Model.Proto.Content.EventChampionshipTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventChampionshipTargetProto> list132 = list131;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventChampionshipTargetProto eventChampionshipTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventChampionshipTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list132.Add(eventChampionshipTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 71, tag 570 (0xBA 0x04), fills seClanChestOpenTargetTable, again with
			// EventIdTargetProto. Its elements are decoded exactly like those of field 68.
			case 71:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto69 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto69, proto);
					obj = gameModelProto69;
				}
				List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list133 = obj.seClanChestOpenTargetTable;
				if (list133 == null)
				{
					list133 = new List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list134 = list133;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventIdTargetProto eventIdTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventIdTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list134.Add(eventIdTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 72, tag 578 (0xC2 0x04), fills seClanHookGainTargetTable with
			// EventNoneTargetProto. Fields 73, 85 and 131 share this element type.
			case 72:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto70 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto70, proto);
					obj = gameModelProto70;
				}
				List<Assets.Code.Model.Proto.Content.EventNoneTargetProto> list135 = obj.seClanHookGainTargetTable;
				if (list135 == null)
				{
					list135 = new List<Assets.Code.Model.Proto.Content.EventNoneTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventNoneTargetProto> list136 = list135;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventNoneTargetProto eventNoneTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventNoneTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list136.Add(eventNoneTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 73, tag 586 (0xCA 0x04), fills seClanJoinTargetTable with EventNoneTargetProto
			// elements. Field 74 has no case.
			case 73:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto71 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto71, proto);
					obj = gameModelProto71;
				}
				List<Assets.Code.Model.Proto.Content.EventNoneTargetProto> list137 = obj.seClanJoinTargetTable;
				if (list137 == null)
				{
					list137 = new List<Assets.Code.Model.Proto.Content.EventNoneTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventNoneTargetProto> list138 = list137;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventNoneTargetProto eventNoneTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventNoneTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list138.Add(eventNoneTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 75, tag 602 (0xDA 0x04), fills seDamageInflictedTargetTable with
			// EventInflictDamageTargetProto. A field-74 header, tag 594, takes the extension path.
			case 75:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto72 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto72, proto);
					obj = gameModelProto72;
				}
				List<Assets.Code.Model.Proto.Content.EventInflictDamageTargetProto> list139 = obj.seDamageInflictedTargetTable;
				if (list139 == null)
				{
					list139 = new List<Assets.Code.Model.Proto.Content.EventInflictDamageTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventInflictDamageTargetProto> list140 = list139;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventInflictDamageTargetProto eventInflictDamageTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventInflictDamageTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list140.Add(eventInflictDamageTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 76, tag 610 (0xE2 0x04), fills seDuelStreakTargetTable with
			// EventIntTargetProto, the element type also used by field 87.
			case 76:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto73 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto73, proto);
					obj = gameModelProto73;
				}
				List<Assets.Code.Model.Proto.Content.EventIntTargetProto> list141 = obj.seDuelStreakTargetTable;
				if (list141 == null)
				{
					list141 = new List<Assets.Code.Model.Proto.Content.EventIntTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventIntTargetProto> list142 = list141;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventIntTargetProto eventIntTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventIntTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list142.Add(eventIntTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 77, tag 618 (0xEA 0x04), fills seDuelTargetTable with EventIdTargetProto
			// elements.
			case 77:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto74 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto74, proto);
					obj = gameModelProto74;
				}
				List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list143 = obj.seDuelTargetTable;
				if (list143 == null)
				{
					list143 = new List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list144 = list143;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventIdTargetProto eventIdTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventIdTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list144.Add(eventIdTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 78, tag 626 (0xF2 0x04), fills seFishFisheryTargetTable with
			// EventIdTargetProto elements.
			case 78:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto75 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto75, proto);
					obj = gameModelProto75;
				}
				List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list145 = obj.seFishFisheryTargetTable;
				if (list145 == null)
				{
					list145 = new List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list146 = list145;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventIdTargetProto eventIdTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventIdTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list146.Add(eventIdTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 79, tag 634 (0xFA 0x04), fills seFishRarityTargetTable with EventIdTargetProto
			// elements.
			case 79:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto76 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto76, proto);
					obj = gameModelProto76;
				}
				List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list147 = obj.seFishRarityTargetTable;
				if (list147 == null)
				{
					list147 = new List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list148 = list147;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventIdTargetProto eventIdTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventIdTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list148.Add(eventIdTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 80, tag 642 written as 0x82 0x05 (2 + 5*128), fills seFishTargetTable with
			// EventIdTargetProto elements.
			case 80:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto77 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto77, proto);
					obj = gameModelProto77;
				}
				List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list149 = obj.seFishTargetTable;
				if (list149 == null)
				{
					list149 = new List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list150 = list149;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventIdTargetProto eventIdTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventIdTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list150.Add(eventIdTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 81, tag 650 (0x8A 0x05), fills seGetBuffTargetTable. Field 99 reads the same
			// element type into seUseBuffTargetTable.
			case 81:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto78 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto78, proto);
					obj = gameModelProto78;
				}
				List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list151 = obj.seGetBuffTargetTable;
				if (list151 == null)
				{
					list151 = new List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list152 = list151;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventIdTargetProto eventIdTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventIdTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list152.Add(eventIdTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 82, tag 658 (0x92 0x05), fills seGetResourceTargetTable with
			// EventIdTargetProto elements.
			case 82:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto79 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto79, proto);
					obj = gameModelProto79;
				}
				List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list153 = obj.seGetResourceTargetTable;
				if (list153 == null)
				{
					list153 = new List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list154 = list153;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventIdTargetProto eventIdTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventIdTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list154.Add(eventIdTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 83, tag 666 (0x9A 0x05), fills seLureDonateIdTargetTable. Fields 83 to 85 are
			// three donate tables using two element types.
			case 83:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto80 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto80, proto);
					obj = gameModelProto80;
				}
				List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list155 = obj.seLureDonateIdTargetTable;
				if (list155 == null)
				{
					list155 = new List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list156 = list155;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventIdTargetProto eventIdTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventIdTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list156.Add(eventIdTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 84, tag 674 (0xA2 0x05), fills seLureDonateRarityTargetTable with
			// EventIdTargetProto elements.
			case 84:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto81 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto81, proto);
					obj = gameModelProto81;
				}
				List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list157 = obj.seLureDonateRarityTargetTable;
				if (list157 == null)
				{
					list157 = new List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list158 = list157;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventIdTargetProto eventIdTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventIdTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list158.Add(eventIdTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 85, tag 682 (0xAA 0x05), fills seLureDonateTargetTable. It uses
			// EventNoneTargetProto, unlike its two EventIdTargetProto neighbours.
			case 85:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto82 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto82, proto);
					obj = gameModelProto82;
				}
				List<Assets.Code.Model.Proto.Content.EventNoneTargetProto> list159 = obj.seLureDonateTargetTable;
				if (list159 == null)
				{
					list159 = new List<Assets.Code.Model.Proto.Content.EventNoneTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventNoneTargetProto> list160 = list159;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventNoneTargetProto eventNoneTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventNoneTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list160.Add(eventNoneTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 86, tag 690 (0xB2 0x05), fills seLureFuseFisheryTargetTable with
			// EventIdTargetProto elements.
			case 86:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto83 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto83, proto);
					obj = gameModelProto83;
				}
				List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list161 = obj.seLureFuseFisheryTargetTable;
				if (list161 == null)
				{
					list161 = new List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list162 = list161;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventIdTargetProto eventIdTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventIdTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list162.Add(eventIdTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 87, tag 698 (0xBA 0x05), fills seLureFuseLevelTargetTable with
			// EventIntTargetProto, the only fuse table of that type.
			case 87:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto84 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto84, proto);
					obj = gameModelProto84;
				}
				List<Assets.Code.Model.Proto.Content.EventIntTargetProto> list163 = obj.seLureFuseLevelTargetTable;
				if (list163 == null)
				{
					list163 = new List<Assets.Code.Model.Proto.Content.EventIntTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventIntTargetProto> list164 = list163;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventIntTargetProto eventIntTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventIntTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list164.Add(eventIntTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 88, tag 706 (0xC2 0x05), fills seLureFuseRarityTargetTable with
			// EventIdTargetProto elements.
			case 88:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto85 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto85, proto);
					obj = gameModelProto85;
				}
				List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list165 = obj.seLureFuseRarityTargetTable;
				if (list165 == null)
				{
					list165 = new List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list166 = list165;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventIdTargetProto eventIdTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventIdTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list166.Add(eventIdTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 89, tag 714 (0xCA 0x05), fills seLureFuseTargetTable with EventIdTargetProto
			// elements.
			case 89:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto86 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto86, proto);
					obj = gameModelProto86;
				}
				List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list167 = obj.seLureFuseTargetTable;
				if (list167 == null)
				{
					list167 = new List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list168 = list167;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventIdTargetProto eventIdTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventIdTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list168.Add(eventIdTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 90, tag 722 (0xD2 0x05), fills seLureGetRarityTargetTable with
			// EventIdTargetProto elements.
			case 90:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto87 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto87, proto);
					obj = gameModelProto87;
				}
				List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list169 = obj.seLureGetRarityTargetTable;
				if (list169 == null)
				{
					list169 = new List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list170 = list169;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventIdTargetProto eventIdTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventIdTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list170.Add(eventIdTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 91, tag 730 (0xDA 0x05), fills seLureGetTargetTable with EventIdTargetProto
			// elements.
			case 91:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto88 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto88, proto);
					obj = gameModelProto88;
				}
				List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list171 = obj.seLureGetTargetTable;
				if (list171 == null)
				{
					list171 = new List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list172 = list171;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventIdTargetProto eventIdTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventIdTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list172.Add(eventIdTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 92, tag 738 (0xE2 0x05), fills sePerkFishRarityTargetTable with
			// EventIdTargetProto elements.
			case 92:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto89 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto89, proto);
					obj = gameModelProto89;
				}
				List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list173 = obj.sePerkFishRarityTargetTable;
				if (list173 == null)
				{
					list173 = new List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list174 = list173;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventIdTargetProto eventIdTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventIdTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list174.Add(eventIdTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 93, tag 746 (0xEA 0x05), fills sePerkFishTargetTable with EventIdTargetProto
			// elements.
			case 93:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto90 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto90, proto);
					obj = gameModelProto90;
				}
				List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list175 = obj.sePerkFishTargetTable;
				if (list175 == null)
				{
					list175 = new List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list176 = list175;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventIdTargetProto eventIdTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventIdTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list176.Add(eventIdTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 94, tag 754 (0xF2 0x05), fills sePerkGearTargetTable with EventIdTargetProto
			// elements.
			case 94:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto91 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto91, proto);
					obj = gameModelProto91;
				}
				List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list177 = obj.sePerkGearTargetTable;
				if (list177 == null)
				{
					list177 = new List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list178 = list177;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventIdTargetProto eventIdTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventIdTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list178.Add(eventIdTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 95, tag 762 (0xFA 0x05), fills sePerkTargetTable with EventPerkTargetProto, a
			// type distinct from the EventIdTargetProto perk tables just above.
			case 95:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto92 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto92, proto);
					obj = gameModelProto92;
				}
				List<Assets.Code.Model.Proto.Content.EventPerkTargetProto> list179 = obj.sePerkTargetTable;
				if (list179 == null)
				{
					list179 = new List<Assets.Code.Model.Proto.Content.EventPerkTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventPerkTargetProto> list180 = list179;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventPerkTargetProto eventPerkTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventPerkTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list180.Add(eventPerkTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 96, tag 770 written as 0x82 0x06 (2 + 6*128), fills seRodEvolveTargetTable
			// with EventRodEvolveTargetProto elements.
			case 96:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto93 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto93, proto);
					obj = gameModelProto93;
				}
				List<Assets.Code.Model.Proto.Content.EventRodEvolveTargetProto> list181 = obj.seRodEvolveTargetTable;
				if (list181 == null)
				{
					list181 = new List<Assets.Code.Model.Proto.Content.EventRodEvolveTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventRodEvolveTargetProto> list182 = list181;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventRodEvolveTargetProto eventRodEvolveTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventRodEvolveTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list182.Add(eventRodEvolveTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 97, tag 778 (0x8A 0x06), fills seRodGetTargetTable with EventRodGetTargetProto
			// elements.
			case 97:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto94 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto94, proto);
					obj = gameModelProto94;
				}
				List<Assets.Code.Model.Proto.Content.EventRodGetTargetProto> list183 = obj.seRodGetTargetTable;
				if (list183 == null)
				{
					list183 = new List<Assets.Code.Model.Proto.Content.EventRodGetTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventRodGetTargetProto> list184 = list183;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventRodGetTargetProto eventRodGetTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventRodGetTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list184.Add(eventRodGetTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 98, tag 786 (0x92 0x06), fills seRodRedrawPropertyValueTargetTable with
			// EventRodRedrawPropertyValueTargetProto elements.
			case 98:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto95 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto95, proto);
					obj = gameModelProto95;
				}
				List<Assets.Code.Model.Proto.Content.EventRodRedrawPropertyValueTargetProto> list185 = obj.seRodRedrawPropertyValueTargetTable;
				if (list185 == null)
				{
					list185 = new List<Assets.Code.Model.Proto.Content.EventRodRedrawPropertyValueTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventRodRedrawPropertyValueTargetProto> list186 = list185;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventRodRedrawPropertyValueTargetProto eventRodRedrawPropertyValueTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventRodRedrawPropertyValueTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list186.Add(eventRodRedrawPropertyValueTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 99, tag 794 (0x9A 0x06), fills seUseBuffTargetTable with EventIdTargetProto
			// elements.
			case 99:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto96 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto96, proto);
					obj = gameModelProto96;
				}
				List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list187 = obj.seUseBuffTargetTable;
				if (list187 == null)
				{
					list187 = new List<Assets.Code.Model.Proto.Content.EventIdTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventIdTargetProto> list188 = list187;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventIdTargetProto eventIdTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventIdTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list188.Add(eventIdTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 100, tag 802 (0xA2 0x06), is the third singular message, SettingsProto. It is
			// merged into the existing settings value and stored back only when the result is
			// non-null.
			case 100:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto97 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto97, proto);
					obj = gameModelProto97;
				}
				Assets.Code.Model.Proto.Content.SettingsProto value3 = obj.settings;
				SubItemToken token = ProtoReader.StartSubItem(proto);
				Assets.Code.Model.Proto.Content.SettingsProto x3 = Read(value3, proto);
				ProtoReader.EndSubItem(token, proto);
				if (x3 != null)
				{
					obj.settings = x3;
					continue;
				}
				continue;
			}
			// Field 101, tag 810 (0xAA 0x06), fills shopBundleTable with ShopBundleProto elements.
			case 101:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto98 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto98, proto);
					obj = gameModelProto98;
				}
				List<Assets.Code.Model.Proto.Content.ShopBundleProto> list189 = obj.shopBundleTable;
				if (list189 == null)
				{
					list189 = new List<Assets.Code.Model.Proto.Content.ShopBundleProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShopBundleProto> list190 = list189;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.ShopBundleProto shopBundleProto = Read(default(Assets.Code.Model.Proto.Content.ShopBundleProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list190.Add(shopBundleProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 102, tag 818 (0xB2 0x06), fills shopCategoriesTable with ShopCategoryProto
			// elements.
			case 102:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto99 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto99, proto);
					obj = gameModelProto99;
				}
				List<Assets.Code.Model.Proto.Content.ShopCategoryProto> list191 = obj.shopCategoriesTable;
				if (list191 == null)
				{
					list191 = new List<Assets.Code.Model.Proto.Content.ShopCategoryProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShopCategoryProto> list192 = list191;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.ShopCategoryProto shopCategoryProto = Read(default(Assets.Code.Model.Proto.Content.ShopCategoryProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list192.Add(shopCategoryProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 103, tag 826 (0xBA 0x06), fills shopItemTable with ShopItemProto elements.
			// Fields 104 to 106 have no case.
			case 103:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto100 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto100, proto);
					obj = gameModelProto100;
				}
				List<Assets.Code.Model.Proto.Content.ShopItemProto> list193 = obj.shopItemTable;
				if (list193 == null)
				{
					list193 = new List<Assets.Code.Model.Proto.Content.ShopItemProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ShopItemProto> list194 = list193;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.ShopItemProto shopItemProto = Read(default(Assets.Code.Model.Proto.Content.ShopItemProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list194.Add(shopItemProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 107, tag 858 (0xDA 0x06), fills eventTable with EventProto. Headers for 104,
			// 105 and 106 (tags 834, 842, 850) go to extension data instead.
			case 107:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto101 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto101, proto);
					obj = gameModelProto101;
				}
				List<Assets.Code.Model.Proto.Content.EventProto> list195 = obj.eventTable;
				if (list195 == null)
				{
					list195 = new List<Assets.Code.Model.Proto.Content.EventProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventProto> list196 = list195;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventProto eventProto = Read(default(Assets.Code.Model.Proto.Content.EventProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list196.Add(eventProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 109, tag 874 (0xEA 0x06), fills specialPerkScheduleTable. Field 108, tag 866,
			// has no case here.
			case 109:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto102 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto102, proto);
					obj = gameModelProto102;
				}
				List<Assets.Code.Model.Proto.Content.SpecialPerkScheduleProto> list197 = obj.specialPerkScheduleTable;
				if (list197 == null)
				{
					list197 = new List<Assets.Code.Model.Proto.Content.SpecialPerkScheduleProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.SpecialPerkScheduleProto> list198 = list197;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.SpecialPerkScheduleProto specialPerkScheduleProto = Read(default(Assets.Code.Model.Proto.Content.SpecialPerkScheduleProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list198.Add(specialPerkScheduleProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 110, tag 882 (0xF2 0x06), fills specialPerksTable with SpecialPerksProto
			// elements.
			case 110:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto103 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto103, proto);
					obj = gameModelProto103;
				}
				List<Assets.Code.Model.Proto.Content.SpecialPerksProto> list199 = obj.specialPerksTable;
				if (list199 == null)
				{
					list199 = new List<Assets.Code.Model.Proto.Content.SpecialPerksProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.SpecialPerksProto> list200 = list199;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.SpecialPerksProto specialPerksProto = Read(default(Assets.Code.Model.Proto.Content.SpecialPerksProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list200.Add(specialPerksProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 111, tag 890 (0xFA 0x06), fills starsPerLevelPerRarityTable with
			// StarsPerRarityPerLevelProto. The member and type name their words in a different
			// order, but the type alone picks the overload.
			case 111:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto104 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto104, proto);
					obj = gameModelProto104;
				}
				List<Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelProto> list201 = obj.starsPerLevelPerRarityTable;
				if (list201 == null)
				{
					list201 = new List<Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelProto> list202 = list201;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelProto starsPerRarityPerLevelProto = Read(default(Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list202.Add(starsPerRarityPerLevelProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 112, tag 898 written as 0x82 0x07 (2 + 7*128), fills startingPlayerTable with
			// StartingPlayerProto elements.
			case 112:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto105 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto105, proto);
					obj = gameModelProto105;
				}
				List<Assets.Code.Model.Proto.Content.StartingPlayerProto> list203 = obj.startingPlayerTable;
				if (list203 == null)
				{
					list203 = new List<Assets.Code.Model.Proto.Content.StartingPlayerProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.StartingPlayerProto> list204 = list203;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.StartingPlayerProto startingPlayerProto = Read(default(Assets.Code.Model.Proto.Content.StartingPlayerProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list204.Add(startingPlayerProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 113, tag 906 (0x8A 0x07), fills storyQuestTable with QuestProto, the same
			// element type as field 2.
			case 113:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto106 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto106, proto);
					obj = gameModelProto106;
				}
				List<Assets.Code.Model.Proto.Content.QuestProto> list205 = obj.storyQuestTable;
				if (list205 == null)
				{
					list205 = new List<Assets.Code.Model.Proto.Content.QuestProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.QuestProto> list206 = list205;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.QuestProto questProto = Read(default(Assets.Code.Model.Proto.Content.QuestProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list206.Add(questProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 114, tag 914 (0x92 0x07), fills storyQuestsGroupTable with
			// StoryQuestsGroupProto elements.
			case 114:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto107 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto107, proto);
					obj = gameModelProto107;
				}
				List<Assets.Code.Model.Proto.Content.StoryQuestsGroupProto> list207 = obj.storyQuestsGroupTable;
				if (list207 == null)
				{
					list207 = new List<Assets.Code.Model.Proto.Content.StoryQuestsGroupProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.StoryQuestsGroupProto> list208 = list207;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.StoryQuestsGroupProto storyQuestsGroupProto = Read(default(Assets.Code.Model.Proto.Content.StoryQuestsGroupProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list208.Add(storyQuestsGroupProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 115, tag 922 (0x9A 0x07), fills timeLimitedLureTable with TimeLimitedLureProto
			// elements.
			case 115:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto108 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto108, proto);
					obj = gameModelProto108;
				}
				List<Assets.Code.Model.Proto.Content.TimeLimitedLureProto> list209 = obj.timeLimitedLureTable;
				if (list209 == null)
				{
					list209 = new List<Assets.Code.Model.Proto.Content.TimeLimitedLureProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.TimeLimitedLureProto> list210 = list209;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.TimeLimitedLureProto timeLimitedLureProto = Read(default(Assets.Code.Model.Proto.Content.TimeLimitedLureProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list210.Add(timeLimitedLureProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 116, tag 930 (0xA2 0x07), fills timedBoosterTable with TimedBoosterProto
			// elements.
			case 116:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto109 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto109, proto);
					obj = gameModelProto109;
				}
				List<Assets.Code.Model.Proto.Content.TimedBoosterProto> list211 = obj.timedBoosterTable;
				if (list211 == null)
				{
					list211 = new List<Assets.Code.Model.Proto.Content.TimedBoosterProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.TimedBoosterProto> list212 = list211;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.TimedBoosterProto timedBoosterProto = Read(default(Assets.Code.Model.Proto.Content.TimedBoosterProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list212.Add(timedBoosterProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 117, tag 938 (0xAA 0x07), fills tutorialAfterPlayerStateTable. Fields 117 to
			// 121 are five tutorial tables, each with its own element type.
			case 117:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto110 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto110, proto);
					obj = gameModelProto110;
				}
				List<Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateProto> list213 = obj.tutorialAfterPlayerStateTable;
				if (list213 == null)
				{
					list213 = new List<Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateProto> list214 = list213;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateProto tutorialAfterPlayerStateProto = Read(default(Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list214.Add(tutorialAfterPlayerStateProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 118, tag 946 (0xB2 0x07), fills tutorialDuelEndTable with TutorialDuelEndProto
			// elements.
			case 118:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto111 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto111, proto);
					obj = gameModelProto111;
				}
				List<Assets.Code.Model.Proto.Content.TutorialDuelEndProto> list215 = obj.tutorialDuelEndTable;
				if (list215 == null)
				{
					list215 = new List<Assets.Code.Model.Proto.Content.TutorialDuelEndProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.TutorialDuelEndProto> list216 = list215;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.TutorialDuelEndProto tutorialDuelEndProto = Read(default(Assets.Code.Model.Proto.Content.TutorialDuelEndProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list216.Add(tutorialDuelEndProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 119, tag 954 (0xBA 0x07), fills tutorialDuelStartTable with
			// TutorialDuelStartProto elements.
			case 119:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto112 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto112, proto);
					obj = gameModelProto112;
				}
				List<Assets.Code.Model.Proto.Content.TutorialDuelStartProto> list217 = obj.tutorialDuelStartTable;
				if (list217 == null)
				{
					list217 = new List<Assets.Code.Model.Proto.Content.TutorialDuelStartProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.TutorialDuelStartProto> list218 = list217;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.TutorialDuelStartProto tutorialDuelStartProto = Read(default(Assets.Code.Model.Proto.Content.TutorialDuelStartProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list218.Add(tutorialDuelStartProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 120, tag 962 (0xC2 0x07), fills tutorialFishTable with TutorialFishProto
			// elements.
			case 120:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto113 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto113, proto);
					obj = gameModelProto113;
				}
				List<Assets.Code.Model.Proto.Content.TutorialFishProto> list219 = obj.tutorialFishTable;
				if (list219 == null)
				{
					list219 = new List<Assets.Code.Model.Proto.Content.TutorialFishProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.TutorialFishProto> list220 = list219;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.TutorialFishProto tutorialFishProto = Read(default(Assets.Code.Model.Proto.Content.TutorialFishProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list220.Add(tutorialFishProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 121, tag 970 (0xCA 0x07), fills tutorialTable with TutorialProto elements.
			case 121:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto114 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto114, proto);
					obj = gameModelProto114;
				}
				List<Assets.Code.Model.Proto.Content.TutorialProto> list221 = obj.tutorialTable;
				if (list221 == null)
				{
					list221 = new List<Assets.Code.Model.Proto.Content.TutorialProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.TutorialProto> list222 = list221;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.TutorialProto tutorialProto = Read(default(Assets.Code.Model.Proto.Content.TutorialProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list222.Add(tutorialProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 122, tag 978 (0xD2 0x07), fills windowIntroductionTable with
			// WindowIntroductionProto elements.
			case 122:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto115 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto115, proto);
					obj = gameModelProto115;
				}
				List<Assets.Code.Model.Proto.Content.WindowIntroductionProto> list223 = obj.windowIntroductionTable;
				if (list223 == null)
				{
					list223 = new List<Assets.Code.Model.Proto.Content.WindowIntroductionProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.WindowIntroductionProto> list224 = list223;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.WindowIntroductionProto windowIntroductionProto = Read(default(Assets.Code.Model.Proto.Content.WindowIntroductionProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list224.Add(windowIntroductionProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 123, tag 986 (0xDA 0x07), fills zombieman with EventTargetTypeProto elements,
			// read like any other table.
			case 123:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto116 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto116, proto);
					obj = gameModelProto116;
				}
				List<Assets.Code.Model.Proto.Content.EventTargetTypeProto> list225 = obj.zombieman;
				if (list225 == null)
				{
					list225 = new List<Assets.Code.Model.Proto.Content.EventTargetTypeProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventTargetTypeProto> list226 = list225;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventTargetTypeProto eventTargetTypeProto = Read(default(Assets.Code.Model.Proto.Content.EventTargetTypeProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list226.Add(eventTargetTypeProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 124, tag 994 (0xE2 0x07), fills defaultOfferpackModelTable with
			// DefaultOfferpackPopupModelProto elements. Fields 125 and 126 have no case.
			case 124:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto117 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto117, proto);
					obj = gameModelProto117;
				}
				List<Assets.Code.Model.Proto.Content.DefaultOfferpackPopupModelProto> list227 = obj.defaultOfferpackModelTable;
				if (list227 == null)
				{
					list227 = new List<Assets.Code.Model.Proto.Content.DefaultOfferpackPopupModelProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.DefaultOfferpackPopupModelProto> list228 = list227;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.DefaultOfferpackPopupModelProto defaultOfferpackPopupModelProto = Read(default(Assets.Code.Model.Proto.Content.DefaultOfferpackPopupModelProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list228.Add(defaultOfferpackPopupModelProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 127, tag 1018 (0xFA 0x07), fills clanEvents. Headers for 125 and 126 (tags
			// 1002 and 1010) reach the extension path.
			case 127:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto118 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto118, proto);
					obj = gameModelProto118;
				}
				List<Assets.Code.Model.Proto.Content.ClanEventProto> list229 = obj.clanEvents;
				if (list229 == null)
				{
					list229 = new List<Assets.Code.Model.Proto.Content.ClanEventProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ClanEventProto> list230 = list229;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.ClanEventProto clanEventProto = Read(default(Assets.Code.Model.Proto.Content.ClanEventProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list230.Add(clanEventProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 128, tag 1026 written as 0x82 0x08 (2 + 8*128), fills prestigePointsTable with
			// PrestigePointsLeagueProto elements.
			case 128:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto119 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto119, proto);
					obj = gameModelProto119;
				}
				List<Assets.Code.Model.Proto.Content.PrestigePointsLeagueProto> list231 = obj.prestigePointsTable;
				if (list231 == null)
				{
					list231 = new List<Assets.Code.Model.Proto.Content.PrestigePointsLeagueProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.PrestigePointsLeagueProto> list232 = list231;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.PrestigePointsLeagueProto prestigePointsLeagueProto = Read(default(Assets.Code.Model.Proto.Content.PrestigePointsLeagueProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list232.Add(prestigePointsLeagueProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 129, tag 1034 (0x8A 0x08), fills clanLeagues with ClanLeagueProto, separate
			// from field 46's LeagueProto table.
			case 129:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto120 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto120, proto);
					obj = gameModelProto120;
				}
				List<Assets.Code.Model.Proto.Content.ClanLeagueProto> list233 = obj.clanLeagues;
				if (list233 == null)
				{
					list233 = new List<Assets.Code.Model.Proto.Content.ClanLeagueProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ClanLeagueProto> list234 = list233;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.ClanLeagueProto clanLeagueProto = Read(default(Assets.Code.Model.Proto.Content.ClanLeagueProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list234.Add(clanLeagueProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 130, tag 1042 (0x92 0x08), fills shortEventPaymentFilterTable with
			// EventPaymentFilterProto elements.
			case 130:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto121 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto121, proto);
					obj = gameModelProto121;
				}
				List<Assets.Code.Model.Proto.Content.EventPaymentFilterProto> list235 = obj.shortEventPaymentFilterTable;
				if (list235 == null)
				{
					list235 = new List<Assets.Code.Model.Proto.Content.EventPaymentFilterProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventPaymentFilterProto> list236 = list235;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventPaymentFilterProto eventPaymentFilterProto = Read(default(Assets.Code.Model.Proto.Content.EventPaymentFilterProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list236.Add(eventPaymentFilterProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 131, tag 1050 (0x9A 0x08), fills sePerkCompetitionTargetTable with
			// EventNoneTargetProto, the fourth member of that element type.
			case 131:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto122 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto122, proto);
					obj = gameModelProto122;
				}
				List<Assets.Code.Model.Proto.Content.EventNoneTargetProto> list237 = obj.sePerkCompetitionTargetTable;
				if (list237 == null)
				{
					list237 = new List<Assets.Code.Model.Proto.Content.EventNoneTargetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.EventNoneTargetProto> list238 = list237;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.EventNoneTargetProto eventNoneTargetProto = Read(default(Assets.Code.Model.Proto.Content.EventNoneTargetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list238.Add(eventNoneTargetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 132, tag 1058 (0xA2 0x08), fills iconAssetBundleEntries with
			// AssetBundleEntryProto, the same element type as field 4.
			case 132:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto123 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto123, proto);
					obj = gameModelProto123;
				}
				List<Assets.Code.Model.Proto.Content.AssetBundleEntryProto> list239 = obj.iconAssetBundleEntries;
				if (list239 == null)
				{
					list239 = new List<Assets.Code.Model.Proto.Content.AssetBundleEntryProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.AssetBundleEntryProto> list240 = list239;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.AssetBundleEntryProto assetBundleEntryProto = Read(default(Assets.Code.Model.Proto.Content.AssetBundleEntryProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list240.Add(assetBundleEntryProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 133, tag 1066 (0xAA 0x08), fills thresholds with ThresholdSetProto elements.
			case 133:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto124 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto124, proto);
					obj = gameModelProto124;
				}
				List<Assets.Code.Model.Proto.Content.ThresholdSetProto> list241 = obj.thresholds;
				if (list241 == null)
				{
					list241 = new List<Assets.Code.Model.Proto.Content.ThresholdSetProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ThresholdSetProto> list242 = list241;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.ThresholdSetProto thresholdSetProto = Read(default(Assets.Code.Model.Proto.Content.ThresholdSetProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list242.Add(thresholdSetProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 134, tag 1074 (0xB2 0x08), fills fishAgressionTable with FishAgressionProto, a
			// different type from field 33's modifier elements.
			case 134:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto125 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto125, proto);
					obj = gameModelProto125;
				}
				List<Assets.Code.Model.Proto.Content.FishAgressionProto> list243 = obj.fishAgressionTable;
				if (list243 == null)
				{
					list243 = new List<Assets.Code.Model.Proto.Content.FishAgressionProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.FishAgressionProto> list244 = list243;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.FishAgressionProto fishAgressionProto = Read(default(Assets.Code.Model.Proto.Content.FishAgressionProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list244.Add(fishAgressionProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 135, tag 1082 (0xBA 0x08), fills reventTable with ReventProto elements.
			case 135:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto126 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto126, proto);
					obj = gameModelProto126;
				}
				List<Assets.Code.Model.Proto.Content.ReventProto> list245 = obj.reventTable;
				if (list245 == null)
				{
					list245 = new List<Assets.Code.Model.Proto.Content.ReventProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ReventProto> list246 = list245;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.ReventProto reventProto = Read(default(Assets.Code.Model.Proto.Content.ReventProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list246.Add(reventProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 136, tag 1090 (0xC2 0x08), fills the template table with
			// OneSignalTemplateProto elements.
			case 136:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto127 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto127, proto);
					obj = gameModelProto127;
				}
				List<Assets.Code.Model.Proto.Content.OneSignalTemplateProto> list247 = obj.oneSignalTemplateTable;
				if (list247 == null)
				{
					list247 = new List<Assets.Code.Model.Proto.Content.OneSignalTemplateProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.OneSignalTemplateProto> list248 = list247;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.OneSignalTemplateProto oneSignalTemplateProto = Read(default(Assets.Code.Model.Proto.Content.OneSignalTemplateProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list248.Add(oneSignalTemplateProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 137, tag 1098 (0xCA 0x08), fills the tags table with OneSignalTagProto
			// elements.
			case 137:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto128 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto128, proto);
					obj = gameModelProto128;
				}
				List<Assets.Code.Model.Proto.Content.OneSignalTagProto> list249 = obj.oneSignalTagsTable;
				if (list249 == null)
				{
					list249 = new List<Assets.Code.Model.Proto.Content.OneSignalTagProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.OneSignalTagProto> list250 = list249;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.OneSignalTagProto oneSignalTagProto = Read(default(Assets.Code.Model.Proto.Content.OneSignalTagProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list250.Add(oneSignalTagProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 138, tag 1106 (0xD2 0x08), fills the store table with ZenvalorProductProto
			// elements.
			case 138:
			{
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.GameModelProto gameModelProto129 = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(gameModelProto129, proto);
					obj = gameModelProto129;
				}
				List<Assets.Code.Model.Proto.Content.ZenvalorProductProto> list251 = obj.zenvalorStoreTable;
				if (list251 == null)
				{
					list251 = new List<Assets.Code.Model.Proto.Content.ZenvalorProductProto>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<Assets.Code.Model.Proto.Content.ZenvalorProductProto> list252 = list251;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					Assets.Code.Model.Proto.Content.ZenvalorProductProto zenvalorProductProto = Read(default(Assets.Code.Model.Proto.Content.ZenvalorProductProto), proto);
					ProtoReader.EndSubItem(token, proto);
					list252.Add(zenvalorProductProto);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Field 139, tag 1114 (0xDA 0x08), fills giftCodeShopItemTable. Unlike the other list
			// cases, it reads one element per header with no do/while and adds straight to the
			// member.
			case 139:
			{
				if (obj == null)
				{
					// Here the new object is assigned to obj before NoteObject runs, the reverse
					// of the other cases; the reader is handed the same instance either way.
					obj = new Assets.Code.Model.Proto.Content.GameModelProto();
					ProtoReader.NoteObject(obj, proto);
				}
				// A run of three field-139 headers makes three passes through the outer loop, each
				// adding one GiftCodeShopItemProto. The final order matches what a chained read
				// would give.
				SubItemToken token = ProtoReader.StartSubItem(proto);
				// Read and Add both run inside the sub-item. If EndSubItem then throws, the
				// element has already been added to the table.
				obj.giftCodeShopItemTable.Add(Read(default(Assets.Code.Model.Proto.Content.GiftCodeShopItemProto), proto));
				ProtoReader.EndSubItem(token, proto);
				continue;
			}
			}
			// Reached only for field numbers with no case, such as 36 or 62. The object is still
			// created first, so the unknown data has an instance to attach to even when it is the
			// first field in the stream.
			if (obj == null)
			{
				Assets.Code.Model.Proto.Content.GameModelProto gameModelProto130 = new Assets.Code.Model.Proto.Content.GameModelProto();
				ProtoReader.NoteObject(gameModelProto130, proto);
				obj = gameModelProto130;
			}
			// AppendExtensionData reads the current field and keeps it in the object's extension
			// storage instead of dropping it. Consuming the field here also moves the reader past
			// it, which the next ReadFieldHeader depends on.
			proto.AppendExtensionData(obj);
		}
		// ReadFieldHeader has returned 0, so the message is finished. An empty body, such as a
		// zero-length sub-item, leaves obj null when the caller passed null; this block turns that
		// into a fresh, registered GameModelProto, so the method does not return null.
		if (obj == null)
		{
			Assets.Code.Model.Proto.Content.GameModelProto gameModelProto131 = new Assets.Code.Model.Proto.Content.GameModelProto();
			ProtoReader.NoteObject(gameModelProto131, proto);
			obj = gameModelProto131;
		}
		// Returns the same reference the caller passed when it was non-null, otherwise the
		// instance created on the first field or by the block above.
		return obj;
	}
}
