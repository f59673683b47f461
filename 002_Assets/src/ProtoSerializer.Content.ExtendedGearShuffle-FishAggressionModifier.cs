/*
 * Converts several content-definition message types to and from the protocol buffer wire format,
 * as static Read and Write overloads on the partial ProtoSerializer model. Each Read loops over
 * field headers, creates the target object on the first field it meets, fills a member and sets
 * its matching Specified flag, and hands unknown fields to the extension store. Each Write checks
 * that the object is of the exact type, emits only members whose Specified flag is set, and then
 * appends the stored extension data. Nested messages and lists call the overload for the element
 * type, so the overloads depend on one another.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Assets.Code.Model.Proto.Content;

public sealed partial class ProtoSerializer : TypeModel {

	/// <summary>
	/// Fills obj from the current message or sub-item, or creates a new instance when obj is null;
	/// passing an existing object merges the stream into it. Scalar fields overwrite, while the
	/// price sub-message is read into the existing price object.
	/// </summary>
	private static ExtendedGearShuffleProto Read(ExtendedGearShuffleProto obj, ProtoReader input) {
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the enclosing sub-item or stream, which ends the
		// loop; fields may arrive in any order and a repeated scalar field simply overwrites the
		// earlier value.
		while ((fieldNumber = input.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if(obj == null) {
					// NoteObject registers the new instance with the reader before any field is
					// stored, which the reader can use for reference tracking; the same
					// lazy-create step is repeated in every case so the object exists whichever
					// field comes first.
					ProtoReader.NoteObject(obj = new ExtendedGearShuffleProto(), input);
				}
				obj.amount = input.ReadInt32();
				// The Specified flag records presence separately from the value, so a decoded 0 is
				// still written back out by the matching Write.
				obj.amountSpecified = true;
				break;
			case 2:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new ExtendedGearShuffleProto(), input);
				}
				obj.freeIfEmpty = input.ReadBoolean();
				obj.freeIfEmptySpecified = true;
				break;
			case 3:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new ExtendedGearShuffleProto(), input);
				}
				List<GuaranteedPerkProto> list = obj.guaranteedPerks;
				if(list == null) {
					list = new List<GuaranteedPerkProto>();
				}
				// Remembers the field number so the loop below can keep consuming consecutive
				// entries of the same repeated field without going back to the outer switch.
				int num = input.FieldNumber;
				SubItemToken token;
				do {
					List<GuaranteedPerkProto> perkList = list;
					token = ProtoReader.StartSubItem(input);
					// Passing default, which is null, makes each list element a fresh object
					// rather than a merge into an earlier one.
					GuaranteedPerkProto perk = ProtoSerializer.Read(default(GuaranteedPerkProto), input);
					ProtoReader.EndSubItem(token, input);
					perkList.Add(perk);
				} while (input.TryReadFieldHeader(num));
				break;
			case 4:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new ExtendedGearShuffleProto(), input);
				}
				string idValue = input.ReadString();
				// A null result leaves any existing id in place, but the Specified flag is still
				// set.
				if(idValue != null) {
					obj.id = idValue;
				}
				obj.idSpecified = true;
				break;
			case 5:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new ExtendedGearShuffleProto(), input);
				}
				// The current price is handed to the nested Read, so a second field 5 merges into
				// the same price object instead of replacing it.
				PriceModelProto currentPrice = obj.price;
				// token was declared in the case 3 section; C# gives all switch sections one
				// scope, so it is reused here.
				token = ProtoReader.StartSubItem(input);
				PriceModelProto readPrice = ProtoSerializer.Read(currentPrice, input);
				ProtoReader.EndSubItem(token, input);
				PriceModelProto price = readPrice;
				if(price != null) {
					obj.price = price;
				}
				break;
			default:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new ExtendedGearShuffleProto(), input);
				}
				// Unknown field numbers are kept as extension data on obj, so a later Write emits
				// them again and newer fields survive a round trip.
				input.AppendExtensionData(obj);
				break;
			}
		}
		// An empty message still yields a registered, default-valued instance, so callers never
		// receive null.
		if(obj == null) {
			ProtoReader.NoteObject(obj = new ExtendedGearShuffleProto(), input);
		}
		return obj;
	}

    /// <summary>
    /// Writes the two flagged members in field-number order; unflagged members produce no bytes at
    /// all.
    /// </summary>
    private static void Write(ExtendedGearSlotUpgradeProto obj, ProtoWriter dest) {
		// Derived types are rejected, because this overload only knows the fields of the exact
		// type and would silently drop any subclass data.
		if(obj.GetType() != typeof(ExtendedGearSlotUpgradeProto)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(ExtendedGearSlotUpgradeProto), obj.GetType());
		}
		if(obj.isAvailableForBasicSpecified) {
			bool isAvailableForBasic = obj.isAvailableForBasic;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isAvailableForBasic, dest);
		}
		if(obj.upgradeIdSpecified) {
			string upgradeId = obj.upgradeId;
			// A null string is skipped even when its Specified flag is set, so the field is absent
			// on the wire and reads back with the flag false.
			if(upgradeId != null) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(upgradeId, dest);
			}
		}
		// Extension data captured by Read goes after the known fields, which keeps unknown fields
		// on round trip.
		ProtoWriter.AppendExtensionData(obj, dest);
	}

    /// <summary>
    /// Same lazy-create, flag-setting loop as the other Read overloads, for the two slot-upgrade
    /// fields.
    /// </summary>
    private static ExtendedGearSlotUpgradeProto Read(ExtendedGearSlotUpgradeProto obj, ProtoReader input) {
		int fieldNumber;
		while ((fieldNumber = input.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new ExtendedGearSlotUpgradeProto(), input);
				}
				obj.isAvailableForBasic = input.ReadBoolean();
				obj.isAvailableForBasicSpecified = true;
				break;
			case 2:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new ExtendedGearSlotUpgradeProto(), input);
				}
				string upgradeId = input.ReadString();
				if(upgradeId != null) {
					obj.upgradeId = upgradeId;
				}
				obj.upgradeIdSpecified = true;
				break;
			default:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new ExtendedGearSlotUpgradeProto(), input);
				}
				input.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new ExtendedGearSlotUpgradeProto(), input);
		}
		return obj;
	}

    /// <summary>
    /// Emits fields 1 to 6 in ascending order; the two string lists have no Specified flag and are
    /// written whenever the list is non-null.
    /// </summary>
    private static void Write(ExtendedGearUpgradeProto obj, ProtoWriter dest) {
		if(obj.GetType() != typeof(ExtendedGearUpgradeProto)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(ExtendedGearUpgradeProto), obj.GetType());
		}
		if(obj.damageBonusSpecified) {
			float damageBonus = obj.damageBonus;
			// Fixed32 stores the float as four little-endian bytes; field 1 gives the header byte
			// (1 << 3) | 5 = 13, so five bytes in all.
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(damageBonus, dest);
		}
		if(obj.idSpecified) {
			string id = obj.id;
			if(id != null) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(id, dest);
			}
		}
		List<string> perks = obj.perk;
		if(perks != null) {
			// Each element gets its own header, so a list of three perks yields three separate
			// field-3 entries; an empty list writes nothing.
			foreach(string current in perks) {
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(current, dest);
			}
		}
		if(obj.probabilityBonusSpecified) {
			float probabilityBonus = obj.probabilityBonus;
			ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(probabilityBonus, dest);
		}
		if(obj.profficiencyNeededSpecified) {
			int profficiencyNeeded = obj.profficiencyNeeded;
			// Variant uses base-128 varint coding: 5 takes one byte, while a negative value is
			// sign-extended to ten bytes.
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(profficiencyNeeded, dest);
		}
		List<string> shuffles = obj.shuffles;
		if(shuffles != null) {
			foreach(string current2 in shuffles) {
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				ProtoWriter.WriteString(current2, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

    /// <summary>
    /// Mirrors the Write above; fields 3 and 6 are repeated strings read by the same
    /// consecutive-entry loop as the sub-message list in the shuffle reader.
    /// </summary>
    private static ExtendedGearUpgradeProto Read(ExtendedGearUpgradeProto obj, ProtoReader input) {
		int fieldNumber;
		while ((fieldNumber = input.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new ExtendedGearUpgradeProto(), input);
				}
				obj.damageBonus = input.ReadSingle();
				obj.damageBonusSpecified = true;
				break;
			case 2:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new ExtendedGearUpgradeProto(), input);
				}
				string id = input.ReadString();
				if(id != null) {
					obj.id = id;
				}
				obj.idSpecified = true;
				break;
			case 3:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new ExtendedGearUpgradeProto(), input);
				}
				List<string> list = obj.perk;
				if(list == null) {
					list = new List<string>();
				}
				// num is shared with case 6 through the common switch scope, where it is
				// reassigned rather than redeclared.
				int num = input.FieldNumber;
				do {
					// ReadString decodes one length-prefixed UTF-8 value per entry.
					list.Add(input.ReadString());
				} while (input.TryReadFieldHeader(num));
				break;
			case 4:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new ExtendedGearUpgradeProto(), input);
				}
				obj.probabilityBonus = input.ReadSingle();
				obj.probabilityBonusSpecified = true;
				break;
			case 5:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new ExtendedGearUpgradeProto(), input);
				}
				obj.profficiencyNeeded = input.ReadInt32();
				obj.profficiencyNeededSpecified = true;
				break;
			case 6:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new ExtendedGearUpgradeProto(), input);
				}
				List<string> list2 = obj.shuffles;
				if(list2 == null) {
					list2 = new List<string>();
				}
				num = input.FieldNumber;
				do {
					list2.Add(input.ReadString());
				} while (input.TryReadFieldHeader(num));
				break;
			default:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new ExtendedGearUpgradeProto(), input);
				}
				input.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new ExtendedGearUpgradeProto(), input);
		}
		return obj;
	}

    /// <summary>
    /// Writes an optional id as field 1 and an optional float value as field 2, followed by any
    /// extension data.
    /// </summary>
    private static void Write(ExtraPackParameterProto obj, ProtoWriter dest) {
		if(obj.GetType() != typeof(ExtraPackParameterProto)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(ExtraPackParameterProto), obj.GetType());
		}
		if(obj.idSpecified) {
			string id = obj.id;
			if(id != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(id, dest);
			}
		}
		if(obj.valueSpecified) {
			float value = obj.value;
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(value, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

    /// <summary>
    /// Restores id and value with their presence flags; a message with no fields returns a new
    /// empty instance.
    /// </summary>
    private static ExtraPackParameterProto Read(ExtraPackParameterProto obj, ProtoReader input) {
		int fieldNumber;
		while ((fieldNumber = input.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new ExtraPackParameterProto(), input);
				}
				string id = input.ReadString();
				if(id != null) {
					obj.id = id;
				}
				obj.idSpecified = true;
				break;
			case 2:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new ExtraPackParameterProto(), input);
				}
				obj.value = input.ReadSingle();
				obj.valueSpecified = true;
				break;
			default:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new ExtraPackParameterProto(), input);
				}
				input.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new ExtraPackParameterProto(), input);
		}
		return obj;
	}

    /// <summary>
    /// Writes the product's three string fields and title as length-delimited strings, plus each
    /// store price as a nested message under field 4, between the description and title.
    /// </summary>
    private static void Write(FacebookProductProto obj, ProtoWriter dest) {
		if(obj.GetType() != typeof(FacebookProductProto)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(FacebookProductProto), obj.GetType());
		}
		if(obj.descriptionTranslationIdSpecified) {
			string descriptionTranslationId = obj.descriptionTranslationId;
			if(descriptionTranslationId != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(descriptionTranslationId, dest);
			}
		}
		if(obj.idSpecified) {
			string id = obj.id;
			if(id != null) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(id, dest);
			}
		}
		if(obj.imgUrlSpecified) {
			string imgUrl = obj.imgUrl;
			if(imgUrl != null) {
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(imgUrl, dest);
			}
		}
		List<FacebookStorePriceProto> prices = obj.prices;
		if(prices != null) {
			foreach(FacebookStorePriceProto current in prices) {
				// Sub-messages use the String wire type because they are length-delimited like
				// strings.
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				// StartSubItem and EndSubItem bracket the nested Write, so the length prefix
				// covers exactly the bytes that overload produces.
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				ProtoSerializer.Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		if(obj.titleTranslationIdSpecified) {
			string titleTranslationId = obj.titleTranslationId;
			if(titleTranslationId != null) {
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				ProtoWriter.WriteString(titleTranslationId, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

    /// <summary>
    /// Reads the product fields; field 4 repeats once per price entry and each entry is decoded by
    /// the FacebookStorePriceProto overload inside its own sub-item bounds.
    /// </summary>
    private static FacebookProductProto Read(FacebookProductProto obj, ProtoReader input) {
		int fieldNumber;
		while ((fieldNumber = input.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new FacebookProductProto(), input);
				}
				string descriptionTranslationId = input.ReadString();
				if(descriptionTranslationId != null) {
					obj.descriptionTranslationId = descriptionTranslationId;
				}
				obj.descriptionTranslationIdSpecified = true;
				break;
			case 2:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new FacebookProductProto(), input);
				}
				string id = input.ReadString();
				if(id != null) {
					obj.id = id;
				}
				obj.idSpecified = true;
				break;
			case 3:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new FacebookProductProto(), input);
				}
				string imgUrl = input.ReadString();
				if(imgUrl != null) {
					obj.imgUrl = imgUrl;
				}
				obj.imgUrlSpecified = true;
				break;
			case 4:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new FacebookProductProto(), input);
				}
				List<FacebookStorePriceProto> list = obj.prices;
				if(list == null) {
					list = new List<FacebookStorePriceProto>();
				}
				int num = input.FieldNumber;
				SubItemToken token;
				do {
					List<FacebookStorePriceProto> priceList = list;
					// StartSubItem limits the nested Read to this entry's length, so its header
					// loop ends at the entry boundary rather than the end of the product.
					token = ProtoReader.StartSubItem(input);
					FacebookStorePriceProto price = ProtoSerializer.Read(default(FacebookStorePriceProto), input);
					ProtoReader.EndSubItem(token, input);
					priceList.Add(price);
				} while (input.TryReadFieldHeader(num));
				break;
			case 5:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new FacebookProductProto(), input);
				}
				string titleTranslationId = input.ReadString();
				if(titleTranslationId != null) {
					obj.titleTranslationId = titleTranslationId;
				}
				obj.titleTranslationIdSpecified = true;
				break;
			default:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new FacebookProductProto(), input);
				}
				input.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new FacebookProductProto(), input);
		}
		return obj;
	}

    /// <summary>
    /// Writes country and currency codes as strings and the price as an int32 varint, each gated by
    /// its Specified flag.
    /// </summary>
    private static void Write(FacebookStorePriceProto obj, ProtoWriter dest) {
		if(obj.GetType() != typeof(FacebookStorePriceProto)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(FacebookStorePriceProto), obj.GetType());
		}
		if(obj.countryCodeSpecified) {
			string countryCode = obj.countryCode;
			if(countryCode != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(countryCode, dest);
			}
		}
		if(obj.currencyCodeSpecified) {
			string currencyCode = obj.currencyCode;
			if(currencyCode != null) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(currencyCode, dest);
			}
		}
		if(obj.priceSpecified) {
			int price = obj.price;
			// Field 3 with Variant gives header byte (3 << 3) | 0 = 24, followed by the varint
			// price.
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(price, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

    /// <summary>
    /// Decodes a single price entry; it is called once per field-4 entry by the product reader.
    /// </summary>
    private static FacebookStorePriceProto Read(FacebookStorePriceProto obj, ProtoReader input) {
		int fieldNumber;
		while ((fieldNumber = input.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new FacebookStorePriceProto(), input);
				}
				string countryCode = input.ReadString();
				if(countryCode != null) {
					obj.countryCode = countryCode;
				}
				obj.countryCodeSpecified = true;
				break;
			case 2:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new FacebookStorePriceProto(), input);
				}
				string currencyCode = input.ReadString();
				if(currencyCode != null) {
					obj.currencyCode = currencyCode;
				}
				obj.currencyCodeSpecified = true;
				break;
			case 3:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new FacebookStorePriceProto(), input);
				}
				obj.price = input.ReadInt32();
				obj.priceSpecified = true;
				break;
			default:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new FacebookStorePriceProto(), input);
				}
				input.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new FacebookStorePriceProto(), input);
		}
		return obj;
	}

    /// <summary>
    /// Writes the two float modifiers as Fixed32, the caught count as a varint and the id as a
    /// string, in field order 1 to 4.
    /// </summary>
    private static void Write(FishAggressionModifierProto obj, ProtoWriter dest) {
		if(obj.GetType() != typeof(FishAggressionModifierProto)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(FishAggressionModifierProto), obj.GetType());
		}
		if(obj.aboveZeroModifierSpecified) {
			float aboveZeroModifier = obj.aboveZeroModifier;
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(aboveZeroModifier, dest);
		}
		if(obj.belowZeroModifierSpecified) {
			float belowZeroModifier = obj.belowZeroModifier;
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(belowZeroModifier, dest);
		}
		if(obj.fishCaughtAmountSpecified) {
			int fishCaughtAmount = obj.fishCaughtAmount;
			// Varint example: 300 is 0b1_0010_1100, sent as low seven bits with the continuation
			// bit set, 0xAC, then 0x02.
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(fishCaughtAmount, dest);
		}
		if(obj.idSpecified) {
			string id = obj.id;
			if(id != null) {
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(id, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

    /// <summary>
    /// Reads the four aggression fields, setting each presence flag so the Write above emits
    /// exactly the fields that were present on input.
    /// </summary>
    private static FishAggressionModifierProto Read(FishAggressionModifierProto obj, ProtoReader input) {
		int fieldNumber;
		while ((fieldNumber = input.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new FishAggressionModifierProto(), input);
				}
				obj.aboveZeroModifier = input.ReadSingle();
				obj.aboveZeroModifierSpecified = true;
				break;
			case 2:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new FishAggressionModifierProto(), input);
				}
				obj.belowZeroModifier = input.ReadSingle();
				obj.belowZeroModifierSpecified = true;
				break;
			case 3:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new FishAggressionModifierProto(), input);
				}
				obj.fishCaughtAmount = input.ReadInt32();
				obj.fishCaughtAmountSpecified = true;
				break;
			case 4:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new FishAggressionModifierProto(), input);
				}
				string id = input.ReadString();
				if(id != null) {
					obj.id = id;
				}
				obj.idSpecified = true;
				break;
			default:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new FishAggressionModifierProto(), input);
				}
				input.AppendExtensionData(obj);
				break;
			}
		}
		// Same empty-message fallback as the other readers: zero fields still return a registered
		// instance with every flag false.
		if(obj == null) {
			ProtoReader.NoteObject(obj = new FishAggressionModifierProto(), input);
		}
		return obj;
	}
}
