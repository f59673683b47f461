/*
 * Converts fishery, fishing-probability and fish content objects to and from protobuf wire data as
 * part of the ProtoSerializer type model. Each Read overload loops over field headers and switches
 * on the field number. It creates its target object only when it first needs one and registers
 * that object with the reader. Nested messages are read between StartSubItem and EndSubItem by
 * calling the matching Read overload. Each Write overload first rejects subtypes, then emits
 * fields in field-number order: a scalar only when its Specified flag is set, a nested message
 * only when it is non-null. Unknown fields are stored by AppendExtensionData on read and written
 * back last.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
	
	/// <summary>
	/// Returns the passed value filled in, or a new FisheryProto if null was passed; the loop ends
	/// when ReadFieldHeader returns 0 at the end of the current message or sub-item.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.FisheryProto Read(Assets.Code.Model.Proto.Content.FisheryProto value, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				// Every case repeats this lazy creation, so at most one instance is built;
				// NoteObject tells the reader about the instance it just created.
				if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
				// Field 1 is a 32-bit float; setting the Specified flag records that the field was
				// present, so a stored 0.0 differs from an absent field.
				value.bossFishingProbability = reader.ReadSingle();
				value.bossFishingProbabilitySpecified = true;
				continue;
				case 2:
				{
					if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
					// Repeated field 2: each element arrives under its own field-2 header, and the
					// first header has already been consumed by the outer loop.
					List<Assets.Code.Model.Proto.Content.FisheryBossDataProto> bossesData = value.bossesData;
					// When the object has no list yet, the elements are gathered into a fresh
					// list.
					if (bossesData == null) bossesData = new List<Assets.Code.Model.Proto.Content.FisheryBossDataProto>();
					// Remembering the field number lets the do/while keep reading while the next
					// header is also field 2; for three consecutive entries, one pass reads all
					// three and the outer loop sees the next different field.
					int num = reader.FieldNumber;
					do
					{
						List<Assets.Code.Model.Proto.Content.FisheryBossDataProto> fisheryBossDataProtos = bossesData;
						// StartSubItem confines the reader to the length-prefixed nested message;
						// the paired EndSubItem must run before the next read, or the outer loop
						// would stay limited to the nested bytes.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing null makes the nested Read create a new element for each entry
						// instead of merging into an existing one.
						Assets.Code.Model.Proto.Content.FisheryBossDataProto fisheryBossDataProto = Read((Assets.Code.Model.Proto.Content.FisheryBossDataProto)null, reader);
						ProtoReader.EndSubItem(token, reader);
						fisheryBossDataProtos.Add(fisheryBossDataProto);
					}
					while (reader.TryReadFieldHeader(num));
					continue;
				}
				case 3:
				if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
				{
					// A null string from the reader leaves the current defaultLure in place, but
					// the Specified flag is still set below.
					string text = reader.ReadString();
					if (text != null) { value.defaultLure = text; }
				}
				value.defaultLureSpecified = true;
				continue;
				case 4:
				if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
				{
					string text2 = reader.ReadString();
					if (text2 != null) { value.descriptionId = text2; }
				}
				value.descriptionIdSpecified = true;
				continue;
				case 5:
				{
					if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
					List<Assets.Code.Model.Proto.Content.FishDuelDrawGroupProto> duelDrawGroups = value.duelDrawGroups;
					if (duelDrawGroups == null) duelDrawGroups = new List<Assets.Code.Model.Proto.Content.FishDuelDrawGroupProto>();
					// Same repeated-message pattern as field 2, but the elements are duel draw
					// groups.
					int num2 = reader.FieldNumber;
					do
					{
						List<Assets.Code.Model.Proto.Content.FishDuelDrawGroupProto> fishDuelDrawGroupProtos = duelDrawGroups;
						SubItemToken token2 = ProtoReader.StartSubItem(reader);
						Assets.Code.Model.Proto.Content.FishDuelDrawGroupProto fishDuelDrawGroupProto = Read((Assets.Code.Model.Proto.Content.FishDuelDrawGroupProto)null, reader);
						ProtoReader.EndSubItem(token2, reader);
						fishDuelDrawGroupProtos.Add(fishDuelDrawGroupProto);
					}
					while (reader.TryReadFieldHeader(num2));
					continue;
				}
				case 6:
				if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
				value.duelDuration = reader.ReadInt32();
				value.duelDurationSpecified = true;
				continue;
				case 7:
				if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
				{
					string text3 = reader.ReadString();
					if (text3 != null) { value.eqId = text3; }
				}
				value.eqIdSpecified = true;
				continue;
				case 8:
				{
					if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
					List<Assets.Code.Model.Proto.Content.FishCollectionProto> fishCollections = value.fishCollections;
					if (fishCollections == null) fishCollections = new List<Assets.Code.Model.Proto.Content.FishCollectionProto>();
					// Same repeated-message pattern again, for fish collections.
					int num3 = reader.FieldNumber;
					do
					{
						List<Assets.Code.Model.Proto.Content.FishCollectionProto> fishCollectionProtos = fishCollections;
						SubItemToken token3 = ProtoReader.StartSubItem(reader);
						Assets.Code.Model.Proto.Content.FishCollectionProto fishCollectionProto = Read((Assets.Code.Model.Proto.Content.FishCollectionProto)null, reader);
						ProtoReader.EndSubItem(token3, reader);
						fishCollectionProtos.Add(fishCollectionProto);
					}
					while (reader.TryReadFieldHeader(num3));
					continue;
				}
				case 9:
				if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
				{
					string text4 = reader.ReadString();
					if (text4 != null) { value.id = text4; }
				}
				value.idSpecified = true;
				continue;
				case 10:
				if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
				{
					// A single nested message: the existing entry is passed in, so the nested Read
					// merges into it. If field 10 appears twice, the second occurrence updates the
					// same object rather than starting over.
					Assets.Code.Model.Proto.Content.AssetBundleEntryProto assetBundleEntryProto
							=
								value.largeIconAssetBundleEntry;
					SubItemToken token4 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.AssetBundleEntryProto assetBundleEntryProto2 =
							Read(assetBundleEntryProto, reader);
					ProtoReader.EndSubItem(token4, reader);
					Assets.Code.Model.Proto.Content.AssetBundleEntryProto assetBundleEntryProto3 = assetBundleEntryProto2;
					// The result is assigned only when non-null, so a missing result keeps the
					// previous entry.
					if (assetBundleEntryProto3 != null)
					{
						value.largeIconAssetBundleEntry = assetBundleEntryProto3;
					}
				}
				continue;
				case 11:
				if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
				{
					// Repeated strings are leaf values, so they are read directly without sub-item
					// tokens; each field-11 entry adds one string.
					List<string> listOfFish = value.listOfFish;
					if (listOfFish == null) listOfFish = new List<string>();
					int num4 = reader.FieldNumber;
					do
					{
						listOfFish.Add(reader.ReadString());
					}
					while (reader.TryReadFieldHeader(num4));
				}
				continue;
				case 12:
				{
					if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
					List<Assets.Code.Model.Proto.Content.LockProto> locks = value.locks;
					if (locks == null) locks = new List<Assets.Code.Model.Proto.Content.LockProto>();
					// Repeated lock messages follow the same do/while pattern keyed on field 12.
					int num5 = reader.FieldNumber;
					do
					{
						List<Assets.Code.Model.Proto.Content.LockProto> lockProtos = locks;
						SubItemToken token5 = ProtoReader.StartSubItem(reader);
						Assets.Code.Model.Proto.Content.LockProto lockProto = Read((Assets.Code.Model.Proto.Content.LockProto)null, reader);
						ProtoReader.EndSubItem(token5, reader);
						lockProtos.Add(lockProto);
					}
					while (reader.TryReadFieldHeader(num5));
					continue;
				}
				case 13:
				if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
				{
					// The minimum-level message merges into any existing minimalLevel, in the same
					// way as the asset bundle entries.
					Assets.Code.Model.Proto.Content.PlayerLevelProto minimalLevel = value.minimalLevel;
					SubItemToken token6 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.PlayerLevelProto playerLevelProto =
							Read(minimalLevel, reader);
					ProtoReader.EndSubItem(token6, reader);
					Assets.Code.Model.Proto.Content.PlayerLevelProto playerLevelProto2 = playerLevelProto;
					if (playerLevelProto2 != null)
					{
						value.minimalLevel = playerLevelProto2;
					}
				}
				continue;
				case 14:
				if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
				{
					Assets.Code.Model.Proto.Content.AssetBundleEntryProto assetBundleEntryProto4
							=
								value.modelAssetBundleEntry;
					SubItemToken token7 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.AssetBundleEntryProto assetBundleEntryProto5 =
							Read(assetBundleEntryProto4, reader);
					ProtoReader.EndSubItem(token7, reader);
					Assets.Code.Model.Proto.Content.AssetBundleEntryProto assetBundleEntryProto6 = assetBundleEntryProto5;
					if (assetBundleEntryProto6 != null)
					{
						value.modelAssetBundleEntry = assetBundleEntryProto6;
					}
				}
				continue;
				case 15:
				if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
				value.order = reader.ReadInt32();
				value.orderSpecified = true;
				continue;
				case 16:
				{
					if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
					List<Assets.Code.Model.Proto.Content.FishingProbabilityProto> probabilities = value.probabilities;
					if (probabilities == null) probabilities = new List<Assets.Code.Model.Proto.Content.FishingProbabilityProto>();
					// Each probability element is decoded by the FishingProbabilityProto Read
					// overload later in this file, with null passed so every entry is new.
					int num6 = reader.FieldNumber;
					do
					{
						List<Assets.Code.Model.Proto.Content.FishingProbabilityProto> fishingProbabilityProtos = probabilities;
						SubItemToken token8 = ProtoReader.StartSubItem(reader);
						Assets.Code.Model.Proto.Content.FishingProbabilityProto fishingProbabilityProto = Read((Assets.Code.Model.Proto.Content.FishingProbabilityProto)null, reader);
						ProtoReader.EndSubItem(token8, reader);
						fishingProbabilityProtos.Add(fishingProbabilityProto);
					}
					while (reader.TryReadFieldHeader(num6));
					continue;
				}
				case 17:
				if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
				// rank is an integer here, read as a varint, unlike the string rank written for
				// FishProto below.
				value.rank = reader.ReadInt32();
				value.rankSpecified = true;
				continue;
				case 18:
				if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
				{
					Assets.Code.Model.Proto.Content.AssetBundleEntryProto assetBundleEntryProto7
							=
								value.smallIconAssetBundleEntry;
					SubItemToken token9 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.AssetBundleEntryProto assetBundleEntryProto8 =
							Read(assetBundleEntryProto7, reader);
					ProtoReader.EndSubItem(token9, reader);
					Assets.Code.Model.Proto.Content.AssetBundleEntryProto assetBundleEntryProto9 = assetBundleEntryProto8;
					if (assetBundleEntryProto9 != null)
					{
						value.smallIconAssetBundleEntry = assetBundleEntryProto9;
					}
				}
				continue;
				case 19:
				if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
				{
					string text5 = reader.ReadString();
					if (text5 != null) { value.storyQuestsGroupId = text5; }
				}
				value.storyQuestsGroupIdSpecified = true;
				continue;
				case 20:
				if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
				{
					string text6 = reader.ReadString();
					if (text6 != null) { value.translationId = text6; }
				}
				value.translationIdSpecified = true;
				continue;
				case 21:
				if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
				{
					string text7 = reader.ReadString();
					if (text7 != null) { value.unlockReward = text7; }
				}
				value.unlockRewardSpecified = true;
				continue;
				case 22:
				if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
				{
					// The ambient sound merges into any existing SoundProto, in the same way as
					// the other single nested messages.
					Assets.Code.Model.Proto.Content.SoundProto soundProto = value.ambient;
					SubItemToken token10 = ProtoReader.StartSubItem(reader);
					Assets.Code.Model.Proto.Content.SoundProto soundProto2 = Read(soundProto, reader);
					ProtoReader.EndSubItem(token10, reader);
					Assets.Code.Model.Proto.Content.SoundProto soundProto3 = soundProto2;
					if (soundProto3 != null)
					{
						value.ambient = soundProto3;
					}
				}
				continue;
			}
			// Any field number not matched above falls through to here. The object is created if
			// needed, and the raw field is kept as extension data so a later write can emit it
			// again.
			if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
			reader.AppendExtensionData(value);
		}
		// A message with no fields at all still yields a new, noted instance, so this method never
		// returns null.
		if (value == null) { value = new Assets.Code.Model.Proto.Content.FisheryProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
		return value;
	}
	
	/// <summary>
	/// Writes a FishingProbabilityProto. The exact-type check throws for any subclass, since only
	/// this type's two fields are known here.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.FishingProbabilityProto value, ProtoBuf.ProtoWriter writer) {
		if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.FishingProbabilityProto)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.FishingProbabilityProto), value.GetType());
		}
		// Unset scalars are skipped entirely, so a default 0.0 probability is not written unless
		// probabilitySpecified is true.
		if (value.probabilitySpecified) {
			float val = value.probability;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(val, writer);
		}
		if (value.raritySpecified) {
			Assets.Code.Model.Proto.Content.RarityEnumProto val2 = value.rarity;
			// The header is written before the value is checked, so an unmapped rarity throws
			// after field 2's header is already in the output.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			// Rarity is mapped to wire numbers explicitly rather than cast; for example, EPIC is
			// written as 2 and SPECIAL as 5, and any other enum value goes to ThrowEnumException.
			switch (val2) {
				case Assets.Code.Model.Proto.Content.RarityEnumProto.COMMON:
				ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
				case Assets.Code.Model.Proto.Content.RarityEnumProto.RARE:
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
				case Assets.Code.Model.Proto.Content.RarityEnumProto.EPIC:
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
				case Assets.Code.Model.Proto.Content.RarityEnumProto.MYTHICAL:
				ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
				case Assets.Code.Model.Proto.Content.RarityEnumProto.LEGENDARY:
				ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
				case Assets.Code.Model.Proto.Content.RarityEnumProto.SPECIAL:
				ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
				default:
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, val2);
				break;
			}
		}
		// Extension data goes last, after the known fields, so unknown fields captured by Read are
		// written back.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}
	
	/// <summary>
	/// Reads a FishingProbabilityProto using the same lazy creation and fallthrough to extension
	/// data as the FisheryProto reader.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.FishingProbabilityProto Read(Assets.Code.Model.Proto.Content.FishingProbabilityProto value, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1:
				if (value == null) { value = new Assets.Code.Model.Proto.Content.FishingProbabilityProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
				value.probability = reader.ReadSingle();
				value.probabilitySpecified = true;
				continue;
				case 2:
				{
					if (value == null) { value = new Assets.Code.Model.Proto.Content.FishingProbabilityProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
					int num = reader.ReadInt32();
					Assets.Code.Model.Proto.Content.RarityEnumProto rarity = default(Assets.Code.Model.Proto.Content.RarityEnumProto);
					// This is the reverse of the Write mapping: wire 0 becomes COMMON and wire 3
					// becomes MYTHICAL, while any number outside 0 to 5 goes to
					// ThrowEnumException.
					switch (num) {
						case 0:
						rarity = Assets.Code.Model.Proto.Content.RarityEnumProto.COMMON;
						break;
						case 1:
						rarity = Assets.Code.Model.Proto.Content.RarityEnumProto.RARE;
						break;
						case 2:
						rarity = Assets.Code.Model.Proto.Content.RarityEnumProto.EPIC;
						break;
						case 3:
						rarity = Assets.Code.Model.Proto.Content.RarityEnumProto.MYTHICAL;
						break;
						case 4:
						rarity = Assets.Code.Model.Proto.Content.RarityEnumProto.LEGENDARY;
						break;
						case 5:
						rarity = Assets.Code.Model.Proto.Content.RarityEnumProto.SPECIAL;
						break;
						default:
						reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.RarityEnumProto), num);
						break;
					}
					value.rarity = rarity;
					// The flag is set together with the value, so a later write emits field 2
					// again.
					value.raritySpecified = true;
					continue;
				}
			}
			if (value == null) { value = new Assets.Code.Model.Proto.Content.FishingProbabilityProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
			reader.AppendExtensionData(value);
		}
		if (value == null) { value = new Assets.Code.Model.Proto.Content.FishingProbabilityProto(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
		return value;
	}
	
	/// <summary>
	/// Writes a FishProto with fields 1 to 18 in ascending order, using the same subtype check as
	/// the other writers.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.FishProto value, ProtoBuf.ProtoWriter writer) {
		if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.FishProto)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.FishProto), value.GetType());
		}
		if (value.agressionIdSpecified) {
			string val = value.agressionId;
			// String fields need both the Specified flag and a non-null value; a flagged but null
			// string writes nothing, not even a header.
			if (val != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(val, writer);
			}
		}
		if (value.braverySpecified) {
			string val2 = value.bravery;
			if (val2 != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(val2, writer);
			}
		}
		if (value.comboSizeZoneSpecified) {
			float val3 = value.comboSizeZone;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(val3, writer);
		}
		if (value.descriptionTranslationIdSpecified) {
			string val4 = value.descriptionTranslationId;
			if (val4 != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(val4, writer);
			}
		}
		if (value.fishCategorySpecified) {
			string val5 = value.fishCategory;
			if (val5 != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(val5, writer);
			}
		}
		// hp is a varint; negative values written by WriteInt32 take the full varint width.
		if (value.hpSpecified) {
			int val6 = value.hp;
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(val6, writer);
		}
		// Nested messages have no Specified flag and are written whenever non-null. The String
		// wire type marks them length-delimited, and the Start/EndSubItem pair around the nested
		// Write produces that length.
		Assets.Code.Model.Proto.Content.AssetBundleEntryProto assetBundleEntryProto = value.iconAssetBundleEntry;
		// One token variable serves every nested write in this method; this works because each
		// StartSubItem is closed by its EndSubItem before the next one starts.
		ProtoBuf.SubItemToken token;
		if (assetBundleEntryProto != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			token = ProtoBuf.ProtoWriter.StartSubItem(assetBundleEntryProto, writer);
			Write(assetBundleEntryProto, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		if (value.idSpecified) {
			string val7 = value.id;
			if (val7 != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(val7, writer);
			}
		}
		if (value.infoTranslationIdSpecified) {
			string val8 = value.infoTranslationId;
			if (val8 != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(val8, writer);
			}
		}
		if (value.isBossSpecified) {
			// Booleans are written as varints under field 10, and only when isBossSpecified is
			// set.
			bool val9 = value.isBoss;
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(val9, writer);
		}
		// Each lock is written as its own field-11 entry with its own header and sub-item, which
		// is the shape the repeated-field loops above read back. A null or empty list writes
		// nothing.
		List<Assets.Code.Model.Proto.Content.LockProto> list = value.locks;
		if (list != null) {
			foreach (Assets.Code.Model.Proto.Content.LockProto item in list) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
				token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		if (value.maxPointsSpecified) {
			int val10 = value.maxPoints;
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(val10, writer);
		}
		if (value.maxWeightSpecified) {
			float val11 = value.maxWeight;
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(val11, writer);
		}
		Assets.Code.Model.Proto.Content.AssetBundleEntryProto assetBundleEntryProto2 = value.modelAssetBundleEntry;
		if (assetBundleEntryProto2 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
			token = ProtoBuf.ProtoWriter.StartSubItem(assetBundleEntryProto2, writer);
			Write(assetBundleEntryProto2, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		if (value.rankSpecified) {
			// In FishProto, rank is a string, so field 15 is length-delimited and is skipped when
			// null.
			string val12 = value.rank;
			if (val12 != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(val12, writer);
			}
		}
		if (value.scPerPointSpecified) {
			float val13 = value.scPerPoint;
			ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(val13, writer);
		}
		// The size-on-screen range and the tags are nested messages that follow the same null
		// check and sub-item framing as the asset bundle entries.
		Assets.Code.Model.Proto.Content.MinMaxProto minMaxProto = value.sizeOnScreen;
		if (minMaxProto != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer);
			token = ProtoBuf.ProtoWriter.StartSubItem(minMaxProto, writer);
			Write(minMaxProto, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		Assets.Code.Model.Proto.Content.FishTagsProto fishTagsProto = value.tags;
		if (fishTagsProto != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);
			token = ProtoBuf.ProtoWriter.StartSubItem(fishTagsProto, writer);
			Write(fishTagsProto, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Any extension data kept from an earlier read is appended after field 18.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}
}
