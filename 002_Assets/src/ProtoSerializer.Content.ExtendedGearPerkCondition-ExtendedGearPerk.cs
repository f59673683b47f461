/*
 * Serializes gear perk conditions, perk effects and whole gear perks, with their enums, to and
 * from the protobuf wire format through protobuf-net's ProtoWriter and ProtoReader. Each Write
 * method emits fields in ascending field-number order, writing a field only when its Specified
 * flag is set or its reference is non-null, and wraps each nested message in a
 * StartSubItem/EndSubItem pair. Each Read method loops over field headers, creates its target
 * lazily, registers it with NoteObject, and keeps unrecognised fields as extension data. The perk
 * methods call the condition and effect methods for each list entry, and call same-named overloads
 * for MinMaxProto, EffectAmountProto and AssetBundleEntryProto. Each enum maps its members, in the
 * order listed, to the wire integers 0 upward.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using Assets.Code.Model.Proto.Content;
using System.Collections.Generic;

public sealed partial class ProtoSerializer : TypeModel
{
	private static void Write(ExtendedGearPerkConditionProto a, ProtoWriter b)
	{
		// Only the exact type may be written; a derived instance is rejected here rather than
		// being written with this type's field layout.
		if (a.GetType() != typeof(ExtendedGearPerkConditionProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ExtendedGearPerkConditionProto), a.GetType());
		}
		// When the flag is false the field is left off the wire completely, so a reader keeps its
		// default value.
		if (a.conditionTypeSpecified)
		{
			ExtendedGearPerkConditionTypeEnumProto extendedGearPerkConditionTypeEnumProto = a.conditionType;
			// The header is written before the value is checked, so an unmapped enum value throws
			// after the header has already been emitted. For example, GPC_FISH produces the header
			// byte 0x08 (field 1, varint) followed by 0x02.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			switch (extendedGearPerkConditionTypeEnumProto)
			{
			case ExtendedGearPerkConditionTypeEnumProto.GPC_IN_CHAMPIONSHIP:
				ProtoWriter.WriteInt32(0, b);
				break;
			case ExtendedGearPerkConditionTypeEnumProto.GPC_IN_DUEL:
				ProtoWriter.WriteInt32(1, b);
				break;
			case ExtendedGearPerkConditionTypeEnumProto.GPC_FISH:
				ProtoWriter.WriteInt32(2, b);
				break;
			case ExtendedGearPerkConditionTypeEnumProto.GPC_COMPETITION:
				ProtoWriter.WriteInt32(3, b);
				break;
			// Any value outside the four named members, such as a cast integer, throws instead of
			// being written as a raw number.
			default:
				ProtoWriter.ThrowEnumException(b, extendedGearPerkConditionTypeEnumProto);
				break;
			}
		}
		if (a.valueSpecified)
		{
			string value = a.value;
			// A set flag is not enough on its own; a null string also skips field 2, so both
			// conditions must hold for the field to be written.
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				ProtoWriter.WriteString(value, b);
			}
		}
		// Writes back any unknown fields captured by an earlier Read, so data from a newer schema
		// survives a round trip.
		ProtoWriter.AppendExtensionData((IExtensible)a, b);
	}

	private static ExtendedGearPerkConditionProto Read(ExtendedGearPerkConditionProto a, ProtoReader b)
	{
		// Every valid case assigns this local before it is stored, and the default case throws, so
		// the default value is never written to the object.
		ExtendedGearPerkConditionTypeEnumProto extendedGearPerkConditionTypeEnumProto = default(ExtendedGearPerkConditionTypeEnumProto);
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					// The object is created at the first field seen, not at entry, because a
					// caller may pass an existing instance to merge into; NoteObject registers the
					// new instance with the reader.
					if (a == null)
					{
						ExtendedGearPerkConditionProto extendedGearPerkConditionProto2 = (a = new ExtendedGearPerkConditionProto());
						ProtoReader.NoteObject(extendedGearPerkConditionProto2, b);
					}
					// Fields other than 1 and 2 are kept as extension data instead of being
					// discarded, which lets Write emit them again.
					b.AppendExtensionData((IExtensible)a);
				}
				else
				{
					if (a == null)
					{
						ExtendedGearPerkConditionProto extendedGearPerkConditionProto3 = (a = new ExtendedGearPerkConditionProto());
						ProtoReader.NoteObject(extendedGearPerkConditionProto3, b);
					}
					// If a string comes back null, the previous value is kept, but the Specified
					// flag is still set to true.
					string text = b.ReadString();
					if (text != null)
					{
						a.value = text;
					}
					a.valueSpecified = true;
				}
			}
			else
			{
				if (a == null)
				{
					ExtendedGearPerkConditionProto extendedGearPerkConditionProto4 = (a = new ExtendedGearPerkConditionProto());
					ProtoReader.NoteObject(extendedGearPerkConditionProto4, b);
				}
				// Wire values 0 to 3 map back in the same order Write uses; any other value
				// throws, so an unknown condition type fails the whole read.
				int num2 = b.ReadInt32();
				switch (num2)
				{
				case 0:
					extendedGearPerkConditionTypeEnumProto = ExtendedGearPerkConditionTypeEnumProto.GPC_IN_CHAMPIONSHIP;
					break;
				case 1:
					extendedGearPerkConditionTypeEnumProto = ExtendedGearPerkConditionTypeEnumProto.GPC_IN_DUEL;
					break;
				case 2:
					extendedGearPerkConditionTypeEnumProto = ExtendedGearPerkConditionTypeEnumProto.GPC_FISH;
					break;
				case 3:
					extendedGearPerkConditionTypeEnumProto = ExtendedGearPerkConditionTypeEnumProto.GPC_COMPETITION;
					break;
				default:
					b.ThrowEnumException(typeof(ExtendedGearPerkConditionTypeEnumProto), num2);
					break;
				}
				a.conditionType = extendedGearPerkConditionTypeEnumProto;
				a.conditionTypeSpecified = true;
			}
		}
		// A message with no fields still produces a new, registered object, so the method never
		// returns null.
		if (a == null)
		{
			ExtendedGearPerkConditionProto extendedGearPerkConditionProto5 = (a = new ExtendedGearPerkConditionProto());
			ProtoReader.NoteObject(extendedGearPerkConditionProto5, b);
		}
		return a;
	}

	/// <summary>
	/// Used to write a bare enum value; it always uses field number 1 and the same value mapping as
	/// the conditionType field.
	/// </summary>
	private static void Write(ExtendedGearPerkConditionTypeEnumProto a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		switch (a)
		{
		case ExtendedGearPerkConditionTypeEnumProto.GPC_IN_CHAMPIONSHIP:
			ProtoWriter.WriteInt32(0, b);
			break;
		case ExtendedGearPerkConditionTypeEnumProto.GPC_IN_DUEL:
			ProtoWriter.WriteInt32(1, b);
			break;
		case ExtendedGearPerkConditionTypeEnumProto.GPC_FISH:
			ProtoWriter.WriteInt32(2, b);
			break;
		case ExtendedGearPerkConditionTypeEnumProto.GPC_COMPETITION:
			ProtoWriter.WriteInt32(3, b);
			break;
		default:
			ProtoWriter.ThrowEnumException(b, a);
			break;
		}
	}

	/// <summary>
	/// The parameter a is not read; the result depends only on the next varint. For example, a
	/// varint of 3 gives GPC_COMPETITION.
	/// </summary>
	private static ExtendedGearPerkConditionTypeEnumProto Read(ExtendedGearPerkConditionTypeEnumProto a, ProtoReader b)
	{
		ExtendedGearPerkConditionTypeEnumProto result = default(ExtendedGearPerkConditionTypeEnumProto);
		int num = b.ReadInt32();
		switch (num)
		{
		case 0:
			result = ExtendedGearPerkConditionTypeEnumProto.GPC_IN_CHAMPIONSHIP;
			break;
		case 1:
			result = ExtendedGearPerkConditionTypeEnumProto.GPC_IN_DUEL;
			break;
		case 2:
			result = ExtendedGearPerkConditionTypeEnumProto.GPC_FISH;
			break;
		case 3:
			result = ExtendedGearPerkConditionTypeEnumProto.GPC_COMPETITION;
			break;
		default:
			b.ThrowEnumException(typeof(ExtendedGearPerkConditionTypeEnumProto), num);
			break;
		}
		return result;
	}

	private static void Write(ExtendedGearPerkEffectProto a, ProtoWriter b)
	{
		// Applies the same exact-type check as the condition writer, so subclasses cannot be
		// serialized through this method.
		if (a.GetType() != typeof(ExtendedGearPerkEffectProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ExtendedGearPerkEffectProto), a.GetType());
		}
		// The nested MinMaxProto is written length-prefixed as field 1; the
		// StartSubItem/EndSubItem pair fills in its length once the content has been written.
		MinMaxProto minMaxProto = a.effectProperties;
		if (minMaxProto != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(minMaxProto, b);
			Write(minMaxProto, b);
			ProtoWriter.EndSubItem(token, b);
		}
		if (a.effectTypeSpecified)
		{
			ExtendedGearPerkEffectTypeEnumProto extendedGearPerkEffectTypeEnumProto = a.effectType;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			// Effect types map to 0 to 2; unlike the condition enum, there is no value 3.
			switch (extendedGearPerkEffectTypeEnumProto)
			{
			case ExtendedGearPerkEffectTypeEnumProto.GPE_FISH_PROBABILITY:
				ProtoWriter.WriteInt32(0, b);
				break;
			case ExtendedGearPerkEffectTypeEnumProto.GPE_FISH_WEIGHT:
				ProtoWriter.WriteInt32(1, b);
				break;
			case ExtendedGearPerkEffectTypeEnumProto.GPE_ROD_DAMAGE:
				ProtoWriter.WriteInt32(2, b);
				break;
			default:
				ProtoWriter.ThrowEnumException(b, extendedGearPerkEffectTypeEnumProto);
				break;
			}
		}
		if (a.increaseBySpecified)
		{
			float value = a.increaseBy;
			// Fixed32 stores the float in four raw bytes. With field 3 the header byte is 0x1D,
			// which is (3 << 3) | 5.
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(value, b);
		}
		// Unknown fields read earlier are appended after the known fields.
		ProtoWriter.AppendExtensionData((IExtensible)a, b);
	}

	private static ExtendedGearPerkEffectProto Read(ExtendedGearPerkEffectProto a, ProtoReader b)
	{
		ExtendedGearPerkEffectTypeEnumProto extendedGearPerkEffectTypeEnumProto = default(ExtendedGearPerkEffectTypeEnumProto);
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (a == null)
						{
							ExtendedGearPerkEffectProto extendedGearPerkEffectProto5 = (a = new ExtendedGearPerkEffectProto());
							ProtoReader.NoteObject(extendedGearPerkEffectProto5, b);
						}
						// Fields numbered 4 and above, along with any other unrecognised number,
						// are kept as extension data on the effect.
						b.AppendExtensionData((IExtensible)a);
					}
					else
					{
						if (a == null)
						{
							ExtendedGearPerkEffectProto extendedGearPerkEffectProto6 = (a = new ExtendedGearPerkEffectProto());
							ProtoReader.NoteObject(extendedGearPerkEffectProto6, b);
						}
						float increaseBy = b.ReadSingle();
						a.increaseBy = increaseBy;
						a.increaseBySpecified = true;
					}
					// Fields 3 and unknown both skip the rest of the loop body; field 2 falls
					// through to the enum handling below.
					continue;
				}
				if (a == null)
				{
					ExtendedGearPerkEffectProto extendedGearPerkEffectProto7 = (a = new ExtendedGearPerkEffectProto());
					ProtoReader.NoteObject(extendedGearPerkEffectProto7, b);
				}
				int num2 = b.ReadInt32();
				switch (num2)
				{
				case 0:
					extendedGearPerkEffectTypeEnumProto = ExtendedGearPerkEffectTypeEnumProto.GPE_FISH_PROBABILITY;
					break;
				case 1:
					extendedGearPerkEffectTypeEnumProto = ExtendedGearPerkEffectTypeEnumProto.GPE_FISH_WEIGHT;
					break;
				case 2:
					extendedGearPerkEffectTypeEnumProto = ExtendedGearPerkEffectTypeEnumProto.GPE_ROD_DAMAGE;
					break;
				default:
					b.ThrowEnumException(typeof(ExtendedGearPerkEffectTypeEnumProto), num2);
					break;
				}
				// The enum is stored only after a successful mapping; an unknown value throws
				// before either field is changed.
				a.effectType = extendedGearPerkEffectTypeEnumProto;
				a.effectTypeSpecified = true;
			}
			else
			{
				if (a == null)
				{
					ExtendedGearPerkEffectProto extendedGearPerkEffectProto = (a = new ExtendedGearPerkEffectProto());
					ProtoReader.NoteObject(extendedGearPerkEffectProto, b);
				}
				// The current effectProperties is passed in, so a repeated field 1 is merged into
				// the existing MinMaxProto rather than replacing it.
				MinMaxProto effectProperties = a.effectProperties;
				SubItemToken token = ProtoReader.StartSubItem(b);
				MinMaxProto minMaxProto2 = Read(effectProperties, b);
				ProtoReader.EndSubItem(token, b);
				MinMaxProto minMaxProto = minMaxProto2;
				// A null result leaves the existing reference in place.
				if (minMaxProto != null)
				{
					a.effectProperties = minMaxProto;
				}
			}
		}
		// An effect with no fields still produces a new registered instance, so callers never get
		// null back.
		if (a == null)
		{
			ExtendedGearPerkEffectProto extendedGearPerkEffectProto8 = (a = new ExtendedGearPerkEffectProto());
			ProtoReader.NoteObject(extendedGearPerkEffectProto8, b);
		}
		return a;
	}

	/// <summary>
	/// Writes a bare effect-type value as field 1, using the same 0 to 2 mapping as the effectType
	/// field.
	/// </summary>
	private static void Write(ExtendedGearPerkEffectTypeEnumProto a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		switch (a)
		{
		case ExtendedGearPerkEffectTypeEnumProto.GPE_FISH_PROBABILITY:
			ProtoWriter.WriteInt32(0, b);
			break;
		case ExtendedGearPerkEffectTypeEnumProto.GPE_FISH_WEIGHT:
			ProtoWriter.WriteInt32(1, b);
			break;
		case ExtendedGearPerkEffectTypeEnumProto.GPE_ROD_DAMAGE:
			ProtoWriter.WriteInt32(2, b);
			break;
		default:
			ProtoWriter.ThrowEnumException(b, a);
			break;
		}
	}

	/// <summary>
	/// The parameter a is ignored; for example, a wire value of 1 yields GPE_FISH_WEIGHT and 5
	/// throws.
	/// </summary>
	private static ExtendedGearPerkEffectTypeEnumProto Read(ExtendedGearPerkEffectTypeEnumProto a, ProtoReader b)
	{
		ExtendedGearPerkEffectTypeEnumProto result = default(ExtendedGearPerkEffectTypeEnumProto);
		int num = b.ReadInt32();
		switch (num)
		{
		case 0:
			result = ExtendedGearPerkEffectTypeEnumProto.GPE_FISH_PROBABILITY;
			break;
		case 1:
			result = ExtendedGearPerkEffectTypeEnumProto.GPE_FISH_WEIGHT;
			break;
		case 2:
			result = ExtendedGearPerkEffectTypeEnumProto.GPE_ROD_DAMAGE;
			break;
		default:
			b.ThrowEnumException(typeof(ExtendedGearPerkEffectTypeEnumProto), num);
			break;
		}
		return result;
	}

	private static void Write(ExtendedGearPerkProto a, ProtoWriter b)
	{
		if (a.GetType() != typeof(ExtendedGearPerkProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ExtendedGearPerkProto), a.GetType());
		}
		// Each condition gets its own field-1 header and length-prefixed body, so the list is
		// written as repeated, unpacked entries in list order.
		List<ExtendedGearPerkConditionProto> conditions = a.conditions;
		if (conditions != null)
		{
			foreach (ExtendedGearPerkConditionProto item in conditions)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem((object)item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		// drawProbability is written as a four-byte float under field 2, and only when its flag is
		// set.
		if (a.drawProbabilitySpecified)
		{
			float value = a.drawProbability;
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(value, b);
		}
		List<ExtendedGearPerkEffectProto> effects = a.effects;
		if (effects != null)
		{
			// Effects are written in the same repeated form under field 3, each through the
			// single-effect Write above.
			foreach (ExtendedGearPerkEffectProto item2 in effects)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem((object)item2, b);
				Write(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
		// Effect amounts go under field 4; their content comes from the EffectAmountProto overload
		// of Write.
		List<EffectAmountProto> effectsAmount = a.effectsAmount;
		if (effectsAmount != null)
		{
			foreach (EffectAmountProto item3 in effectsAmount)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, b);
				SubItemToken token3 = ProtoWriter.StartSubItem((object)item3, b);
				Write(item3, b);
				ProtoWriter.EndSubItem(token3, b);
			}
		}
		// The icon entry is a single optional nested message under field 5, written only when
		// non-null.
		AssetBundleEntryProto assetBundleEntryProto = a.iconAssetBundleEntry;
		if (assetBundleEntryProto != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			SubItemToken token4 = ProtoWriter.StartSubItem(assetBundleEntryProto, b);
			Write(assetBundleEntryProto, b);
			ProtoWriter.EndSubItem(token4, b);
		}
		// The id is written only when its flag is set and the string is also non-null.
		if (a.idSpecified)
		{
			string value2 = a.id;
			if (value2 != null)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, b);
				ProtoWriter.WriteString(value2, b);
			}
		}
		if (a.raritySpecified)
		{
			// The six rarities map to 0 to 5 in order; for example, EPIC_PERK is written as 2, and
			// any other value throws after the field-7 header.
			PerkRarityEnumProto perkRarityEnumProto = a.rarity;
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			switch (perkRarityEnumProto)
			{
			case PerkRarityEnumProto.COMMON_PERK:
				ProtoWriter.WriteInt32(0, b);
				break;
			case PerkRarityEnumProto.RARE_PERK:
				ProtoWriter.WriteInt32(1, b);
				break;
			case PerkRarityEnumProto.EPIC_PERK:
				ProtoWriter.WriteInt32(2, b);
				break;
			case PerkRarityEnumProto.MYTHICAL_PERK:
				ProtoWriter.WriteInt32(3, b);
				break;
			case PerkRarityEnumProto.LEGENDARY_PERK:
				ProtoWriter.WriteInt32(4, b);
				break;
			case PerkRarityEnumProto.SPECIAL_PERK:
				ProtoWriter.WriteInt32(5, b);
				break;
			default:
				ProtoWriter.ThrowEnumException(b, perkRarityEnumProto);
				break;
			}
		}
		// translationId follows the same flag-plus-null rule as id, under field 8.
		if (a.translationIdSpecified)
		{
			string value3 = a.translationId;
			if (value3 != null)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, b);
				ProtoWriter.WriteString(value3, b);
			}
		}
		// Unknown fields captured during Read are written last.
		ProtoWriter.AppendExtensionData((IExtensible)a, b);
	}

	private static ExtendedGearPerkProto Read(ExtendedGearPerkProto a, ProtoReader b)
	{
		// One local holds the rarity across loop passes; each valid wire value overwrites it
		// before it is stored.
		PerkRarityEnumProto perkRarityEnumProto = default(PerkRarityEnumProto);
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					ExtendedGearPerkProto extendedGearPerkProto2 = (a = new ExtendedGearPerkProto());
					ProtoReader.NoteObject(extendedGearPerkProto2, b);
				}
				List<ExtendedGearPerkConditionProto> list = a.conditions;
				if (list == null)
				{
					list = new List<ExtendedGearPerkConditionProto>();
				}
				// The loop uses the field number just read, and TryReadFieldHeader consumes
				// consecutive headers only while they repeat that number. For example, three
				// adjacent field-1 entries are read in one pass.
				int fieldNumber = b.FieldNumber;
				do
				{
					List<ExtendedGearPerkConditionProto> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(b);
					// null is passed so each condition entry is read into a new object rather than
					// merged into another one.
					ExtendedGearPerkConditionProto item = Read((ExtendedGearPerkConditionProto)null, b);
					ProtoReader.EndSubItem(token, b);
					list2.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (num == 2)
				{
					if (a == null)
					{
						ExtendedGearPerkProto extendedGearPerkProto3 = (a = new ExtendedGearPerkProto());
						ProtoReader.NoteObject(extendedGearPerkProto3, b);
					}
					float drawProbability = b.ReadSingle();
					a.drawProbability = drawProbability;
					a.drawProbabilitySpecified = true;
					// continue skips the rest of the dispatch chain, because the float is fully
					// handled here.
					continue;
				}
				if (num == 3)
				{
					if (a == null)
					{
						ExtendedGearPerkProto extendedGearPerkProto4 = (a = new ExtendedGearPerkProto());
						ProtoReader.NoteObject(extendedGearPerkProto4, b);
					}
					List<ExtendedGearPerkEffectProto> list3 = a.effects;
					if (list3 == null)
					{
						list3 = new List<ExtendedGearPerkEffectProto>();
					}
					int fieldNumber2 = b.FieldNumber;
					do
					{
						List<ExtendedGearPerkEffectProto> list4 = list3;
						SubItemToken token2 = ProtoReader.StartSubItem(b);
						// Each effect is read by the single-effect Read above, inside its own
						// sub-item bounds.
						ExtendedGearPerkEffectProto item2 = Read((ExtendedGearPerkEffectProto)null, b);
						ProtoReader.EndSubItem(token2, b);
						list4.Add(item2);
					}
					while (b.TryReadFieldHeader(fieldNumber2));
				}
				else if (num == 4)
				{
					if (a == null)
					{
						ExtendedGearPerkProto extendedGearPerkProto5 = (a = new ExtendedGearPerkProto());
						ProtoReader.NoteObject(extendedGearPerkProto5, b);
					}
					List<EffectAmountProto> list5 = a.effectsAmount;
					if (list5 == null)
					{
						list5 = new List<EffectAmountProto>();
					}
					int fieldNumber3 = b.FieldNumber;
					do
					{
						List<EffectAmountProto> list6 = list5;
						SubItemToken token3 = ProtoReader.StartSubItem(b);
						// Each amount is read by the EffectAmountProto overload of Read.
						EffectAmountProto item3 = Read((EffectAmountProto)null, b);
						ProtoReader.EndSubItem(token3, b);
						list6.Add(item3);
					}
					while (b.TryReadFieldHeader(fieldNumber3));
				}
				else if (num == 5)
				{
					if (a == null)
					{
						ExtendedGearPerkProto extendedGearPerkProto6 = (a = new ExtendedGearPerkProto());
						ProtoReader.NoteObject(extendedGearPerkProto6, b);
					}
					// The existing icon entry is passed in, so repeated field-5 data merges into
					// one object.
					AssetBundleEntryProto iconAssetBundleEntry = a.iconAssetBundleEntry;
					SubItemToken token4 = ProtoReader.StartSubItem(b);
					AssetBundleEntryProto assetBundleEntryProto2 = Read(iconAssetBundleEntry, b);
					ProtoReader.EndSubItem(token4, b);
					AssetBundleEntryProto assetBundleEntryProto = assetBundleEntryProto2;
					if (assetBundleEntryProto != null)
					{
						a.iconAssetBundleEntry = assetBundleEntryProto;
					}
				}
				else if (num == 6)
				{
					if (a == null)
					{
						ExtendedGearPerkProto extendedGearPerkProto7 = (a = new ExtendedGearPerkProto());
						ProtoReader.NoteObject(extendedGearPerkProto7, b);
					}
					string text = b.ReadString();
					if (text != null)
					{
						a.id = text;
					}
					a.idSpecified = true;
				}
				else if (num == 7)
				{
					if (a == null)
					{
						ExtendedGearPerkProto extendedGearPerkProto8 = (a = new ExtendedGearPerkProto());
						ProtoReader.NoteObject(extendedGearPerkProto8, b);
					}
					// Values 0 to 5 map to rarities in the order Write uses; anything else throws
					// and stops the read.
					int num2 = b.ReadInt32();
					switch (num2)
					{
					case 0:
						perkRarityEnumProto = PerkRarityEnumProto.COMMON_PERK;
						break;
					case 1:
						perkRarityEnumProto = PerkRarityEnumProto.RARE_PERK;
						break;
					case 2:
						perkRarityEnumProto = PerkRarityEnumProto.EPIC_PERK;
						break;
					case 3:
						perkRarityEnumProto = PerkRarityEnumProto.MYTHICAL_PERK;
						break;
					case 4:
						perkRarityEnumProto = PerkRarityEnumProto.LEGENDARY_PERK;
						break;
					case 5:
						perkRarityEnumProto = PerkRarityEnumProto.SPECIAL_PERK;
						break;
					default:
						b.ThrowEnumException(typeof(PerkRarityEnumProto), num2);
						break;
					}
					a.rarity = perkRarityEnumProto;
					a.raritySpecified = true;
				}
				else if (num == 8)
				{
					if (a == null)
					{
						ExtendedGearPerkProto extendedGearPerkProto9 = (a = new ExtendedGearPerkProto());
						ProtoReader.NoteObject(extendedGearPerkProto9, b);
					}
					// As with id, a null string keeps the earlier translationId but still marks it
					// as specified.
					string text = b.ReadString();
					if (text != null)
					{
						a.translationId = text;
					}
					a.translationIdSpecified = true;
				}
				else
				{
					// Field numbers above 8, and any other unmatched number, are stored as
					// extension data for a later Write.
					if (a == null)
					{
						ExtendedGearPerkProto extendedGearPerkProto10 = (a = new ExtendedGearPerkProto());
						ProtoReader.NoteObject(extendedGearPerkProto10, b);
					}
					b.AppendExtensionData((IExtensible)a);
				}
			}
		}
		// An empty perk message still produces a new registered ExtendedGearPerkProto, with every
		// flag false and no list entries read.
		if (a == null)
		{
			ExtendedGearPerkProto extendedGearPerkProto11 = (a = new ExtendedGearPerkProto());
			ProtoReader.NoteObject(extendedGearPerkProto11, b);
		}
		return a;
	}
}
