/*
 * Encodes perk condition templates, perk generators, generic key/value parameters, quest goals and
 * combo messages in protobuf wire format through protobuf-net's ProtoWriter, and decodes the first
 * four through ProtoReader. Each Write emits a field only when its Specified flag is set or its
 * reference is non-null, using fixed field numbers, and then appends any retained extension data.
 * Each Read loops over field headers, creates the target object on the first field it meets, and
 * keeps unknown field numbers as extension data. Nested messages go through the Write or Read
 * overload for their own type between StartSubItem and EndSubItem, so the perk generator methods
 * call the condition template methods above them. A type's Write and Read must agree on field
 * numbers, wire types and enum ordinals for data to round-trip.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Writes conditionTemplateType as field 1 and value as field 2, both length-delimited strings.
	/// A field is written only when its Specified flag is true and its string is non-null, so a
	/// flagged null string produces the same bytes as an absent field.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Content.GearPerkConditionTemplateProto a, global::ProtoBuf.ProtoWriter b)
	{
		// The check compares exact types, so an instance of a subclass is sent to
		// ThrowUnexpectedSubtype, because this method knows only this type's two fields. A null a
		// already fails at GetType.
		if ((object)((object)a).GetType() != (object)typeof(global::Assets.Code.Model.Proto.Content.GearPerkConditionTemplateProto))
		{
			ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.GearPerkConditionTemplateProto), ((object)a).GetType());
		}
		if (a.conditionTemplateTypeSpecified)
		{
			string text = a.conditionTemplateType;
			if (text == null)
			{
			}
			else
			{
				// The header for field 1 with wire type String is (1 << 3) | 2 = 0x0A. WriteString
				// then adds the UTF-8 byte length and the bytes.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(text, b);
			}
		}
		if (a.valueSpecified)
		{
			string text2 = a.value;
			if (text2 == null)
			{
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(text2, b);
			}
		}
		// Re-emits, after the known fields, the unknown fields that Read stored on the object, so
		// fields this code does not model survive a read-and-write round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Decodes into a when the caller passes one, otherwise into a new instance. The loop stops
	/// when ReadFieldHeader returns 0 at the end of the message or the enclosing sub-item. A field
	/// that appears twice ends up with its last value.
	/// </summary>
	private static global::Assets.Code.Model.Proto.Content.GearPerkConditionTemplateProto Read(global::Assets.Code.Model.Proto.Content.GearPerkConditionTemplateProto a, global::ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			string text;
			switch (num)
			{
			// Unknown field numbers land here. The target is created first so that the raw field
			// can be stored on it as extension data rather than dropped.
			default:
				if ((object)a == null)
				{
					global::Assets.Code.Model.Proto.Content.GearPerkConditionTemplateProto gearPerkConditionTemplateProto = new global::Assets.Code.Model.Proto.Content.GearPerkConditionTemplateProto();
					// NoteObject registers the new instance with the reader for protobuf-net's
					// object tracking. Every creation point in these Read methods does this before
					// any field is assigned.
					global::ProtoBuf.ProtoReader.NoteObject(gearPerkConditionTemplateProto, b);
					a = gearPerkConditionTemplateProto;
				}
				b.AppendExtensionData(a);
				continue;
			case 1:
				if ((object)a == null)
				{
					global::Assets.Code.Model.Proto.Content.GearPerkConditionTemplateProto gearPerkConditionTemplateProto2 = new global::Assets.Code.Model.Proto.Content.GearPerkConditionTemplateProto();
					global::ProtoBuf.ProtoReader.NoteObject(gearPerkConditionTemplateProto2, b);
					a = gearPerkConditionTemplateProto2;
				}
				// When ReadString yields null, conditionTemplateType keeps its earlier value, but
				// the Specified flag below is still set to true.
				text = b.ReadString();
				if (text != null)
				{
					a.conditionTemplateType = text;
				}
				a.conditionTemplateTypeSpecified = true;
				continue;
			case 2:
				if ((object)a == null)
				{
					global::Assets.Code.Model.Proto.Content.GearPerkConditionTemplateProto gearPerkConditionTemplateProto3 = new global::Assets.Code.Model.Proto.Content.GearPerkConditionTemplateProto();
					global::ProtoBuf.ProtoReader.NoteObject(gearPerkConditionTemplateProto3, b);
					a = gearPerkConditionTemplateProto3;
				}
				text = b.ReadString();
				if (text != null)
				{
					a.value = text;
				}
				a.valueSpecified = true;
				continue;
			}
		}
		// With empty input the loop never runs, and this still returns a new, registered instance.
		// Callers therefore never get null back.
		if ((object)a == null)
		{
			global::Assets.Code.Model.Proto.Content.GearPerkConditionTemplateProto gearPerkConditionTemplateProto4 = new global::Assets.Code.Model.Proto.Content.GearPerkConditionTemplateProto();
			global::ProtoBuf.ProtoReader.NoteObject(gearPerkConditionTemplateProto4, b);
			a = gearPerkConditionTemplateProto4;
		}
		return a;
	}

	/// <summary>
	/// Field layout: 1 conditions, 2 drawProbability, 3 effects, 4 effectsAmount, 5
	/// iconAssetBundleEntry, 6 id, 7 rarity. The three lists and the icon have no flags and are
	/// written whenever they are non-null. The scalars are written only when flagged.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Content.GearPerkGeneratorProto a, global::ProtoBuf.ProtoWriter b)
	{
		if ((object)((object)a).GetType() != (object)typeof(global::Assets.Code.Model.Proto.Content.GearPerkGeneratorProto))
		{
			ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.GearPerkGeneratorProto), ((object)a).GetType());
		}
		// A null list and an empty list both write nothing, so after a round trip the reader
		// cannot tell them apart.
		System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.GearPerkConditionTemplateProto> list = a.conditions;
		if (list == null)
		{
		}
		else
		{
			System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.GearPerkConditionTemplateProto> list2 = list;
			foreach (global::Assets.Code.Model.Proto.Content.GearPerkConditionTemplateProto item in list2)
			{
				// Repeated messages are not packed. Each element gets its own field-1 header, and
				// the do/while loop in Read relies on this to gather consecutive elements.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
				// StartSubItem reserves the length prefix of the nested message and EndSubItem
				// fills it in. Each token must be ended once, in order, before the next header is
				// written.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
			}
		}
		// drawProbability is written whenever its flag is set, including a value of 0. The header
		// is (2 << 3) | 5 = 0x15, followed by the four little-endian bytes of the IEEE single.
		if (a.drawProbabilitySpecified)
		{
			float value = a.drawProbability;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, b);
			global::ProtoBuf.ProtoWriter.WriteSingle(value, b);
		}
		System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.ExtendedGearPerkEffectProto> list3 = a.effects;
		if (list3 == null)
		{
		}
		else
		{
			System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.ExtendedGearPerkEffectProto> list4 = list3;
			foreach (global::Assets.Code.Model.Proto.Content.ExtendedGearPerkEffectProto item2 in list4)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(item2, b);
				Write(item2, b);
				global::ProtoBuf.ProtoWriter.EndSubItem(token2, b);
			}
		}
		System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.EffectAmountProto> list5 = a.effectsAmount;
		if (list5 == null)
		{
		}
		else
		{
			System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.EffectAmountProto> list6 = list5;
			foreach (global::Assets.Code.Model.Proto.Content.EffectAmountProto item3 in list6)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(item3, b);
				Write(item3, b);
				global::ProtoBuf.ProtoWriter.EndSubItem(token3, b);
			}
		}
		// The icon entry is optional and has no flag. Only a non-null reference signals that it is
		// present, and its content comes from the AssetBundleEntryProto overload of Write.
		global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto assetBundleEntryProto = a.iconAssetBundleEntry;
		if ((object)assetBundleEntryProto == null)
		{
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(assetBundleEntryProto, b);
			Write(assetBundleEntryProto, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token4, b);
		}
		if (a.idSpecified)
		{
			string text = a.id;
			if (text == null)
			{
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(text, b);
			}
		}
		if (a.raritySpecified)
		{
			global::Assets.Code.Model.Proto.Content.PerkRarityEnumProto rarity = a.rarity;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
			// Members are mapped by name to fixed wire ordinals, so the encoding stays the same if
			// the C# enum's numeric values change. For example, EPIC_PERK is written as header
			// 0x38 and then varint 2.
			switch (rarity)
			{
			case global::Assets.Code.Model.Proto.Content.PerkRarityEnumProto.COMMON_PERK:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			case global::Assets.Code.Model.Proto.Content.PerkRarityEnumProto.RARE_PERK:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
				break;
			case global::Assets.Code.Model.Proto.Content.PerkRarityEnumProto.EPIC_PERK:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
				break;
			case global::Assets.Code.Model.Proto.Content.PerkRarityEnumProto.MYTHICAL_PERK:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
				break;
			case global::Assets.Code.Model.Proto.Content.PerkRarityEnumProto.LEGENDARY_PERK:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, b);
				break;
			case global::Assets.Code.Model.Proto.Content.PerkRarityEnumProto.SPECIAL_PERK:
				global::ProtoBuf.ProtoWriter.WriteInt32(5, b);
				break;
			// Any value other than the six named members, such as an out-of-range cast integer,
			// goes to ThrowEnumException instead of being written.
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(b, rarity);
				break;
			}
		}
		// Extension data comes after field 7, so unknown fields kept from a read are written after
		// all known ones.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Mirrors the generator's Write field layout. List fields add decoded elements, the icon is
	/// read into the existing entry, and the scalar fields set their Specified flags.
	/// </summary>
	private static global::Assets.Code.Model.Proto.Content.GearPerkGeneratorProto Read(global::Assets.Code.Model.Proto.Content.GearPerkGeneratorProto a, global::ProtoBuf.ProtoReader b)
	{
		// rarity is declared outside the loop and assigned only in case 7, which then copies it
		// onto a.rarity.
		global::Assets.Code.Model.Proto.Content.PerkRarityEnumProto rarity = default(global::Assets.Code.Model.Proto.Content.PerkRarityEnumProto);
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.GearPerkConditionTemplateProto> list;
			int fieldNumber;
			global::ProtoBuf.SubItemToken token;
			switch (num)
			{
			case 1:
			{
				if ((object)a == null)
				{
					global::Assets.Code.Model.Proto.Content.GearPerkGeneratorProto gearPerkGeneratorProto6 = new global::Assets.Code.Model.Proto.Content.GearPerkGeneratorProto();
					global::ProtoBuf.ProtoReader.NoteObject(gearPerkGeneratorProto6, b);
					a = gearPerkGeneratorProto6;
				}
				list = a.conditions;
				if (list == null)
				{
					list = new System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.GearPerkConditionTemplateProto>();
				}
				// The loop decodes each element into a new instance (default is passed as a), adds
				// it to list, and keeps going while TryReadFieldHeader finds the same field number
				// next. A run of three adjacent field-1 entries is read in one pass. A later,
				// non-adjacent run comes back through this case.
				fieldNumber = b.FieldNumber;
				do
				{
					System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.GearPerkConditionTemplateProto> list2 = list;
					// StartSubItem reads the length prefix and limits the reader to it, so the
					// nested Read stops at the end of the element. EndSubItem then checks the
					// position and restores the outer limit.
					token = global::ProtoBuf.ProtoReader.StartSubItem(b);
					global::Assets.Code.Model.Proto.Content.GearPerkConditionTemplateProto gearPerkConditionTemplateProto2 = Read(default(global::Assets.Code.Model.Proto.Content.GearPerkConditionTemplateProto), b);
					global::ProtoBuf.ProtoReader.EndSubItem(token, b);
					list2.Add(gearPerkConditionTemplateProto2);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 2:
			{
				if ((object)a == null)
				{
					global::Assets.Code.Model.Proto.Content.GearPerkGeneratorProto gearPerkGeneratorProto5 = new global::Assets.Code.Model.Proto.Content.GearPerkGeneratorProto();
					global::ProtoBuf.ProtoReader.NoteObject(gearPerkGeneratorProto5, b);
					a = gearPerkGeneratorProto5;
				}
				// Reads the four-byte Fixed32 value. A repeated field 2 overwrites the earlier
				// value.
				float value = b.ReadSingle();
				a.drawProbability = value;
				a.drawProbabilitySpecified = true;
				continue;
			}
			case 3:
			{
				if ((object)a == null)
				{
					global::Assets.Code.Model.Proto.Content.GearPerkGeneratorProto gearPerkGeneratorProto4 = new global::Assets.Code.Model.Proto.Content.GearPerkGeneratorProto();
					global::ProtoBuf.ProtoReader.NoteObject(gearPerkGeneratorProto4, b);
					a = gearPerkGeneratorProto4;
				}
				System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.ExtendedGearPerkEffectProto> list3 = a.effects;
				if (list3 == null)
				{
					list3 = new System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.ExtendedGearPerkEffectProto>();
				}
				// Same do/while pattern as field 1: adjacent field-3 elements are each decoded as
				// a new ExtendedGearPerkEffectProto and added to list3.
				fieldNumber = b.FieldNumber;
				do
				{
					System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.ExtendedGearPerkEffectProto> list4 = list3;
					token = global::ProtoBuf.ProtoReader.StartSubItem(b);
					global::Assets.Code.Model.Proto.Content.ExtendedGearPerkEffectProto extendedGearPerkEffectProto = Read(default(global::Assets.Code.Model.Proto.Content.ExtendedGearPerkEffectProto), b);
					global::ProtoBuf.ProtoReader.EndSubItem(token, b);
					list4.Add(extendedGearPerkEffectProto);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 4:
			{
				if ((object)a == null)
				{
					global::Assets.Code.Model.Proto.Content.GearPerkGeneratorProto gearPerkGeneratorProto3 = new global::Assets.Code.Model.Proto.Content.GearPerkGeneratorProto();
					global::ProtoBuf.ProtoReader.NoteObject(gearPerkGeneratorProto3, b);
					a = gearPerkGeneratorProto3;
				}
				System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.EffectAmountProto> list5 = a.effectsAmount;
				if (list5 == null)
				{
					list5 = new System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.EffectAmountProto>();
				}
				// Same pattern for field 4, which gathers adjacent EffectAmountProto elements into
				// list5.
				fieldNumber = b.FieldNumber;
				do
				{
					System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.EffectAmountProto> list6 = list5;
					token = global::ProtoBuf.ProtoReader.StartSubItem(b);
					global::Assets.Code.Model.Proto.Content.EffectAmountProto effectAmountProto = Read(default(global::Assets.Code.Model.Proto.Content.EffectAmountProto), b);
					global::ProtoBuf.ProtoReader.EndSubItem(token, b);
					list6.Add(effectAmountProto);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 5:
			{
				if ((object)a == null)
				{
					global::Assets.Code.Model.Proto.Content.GearPerkGeneratorProto gearPerkGeneratorProto2 = new global::Assets.Code.Model.Proto.Content.GearPerkGeneratorProto();
					global::ProtoBuf.ProtoReader.NoteObject(gearPerkGeneratorProto2, b);
					a = gearPerkGeneratorProto2;
				}
				global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto iconAssetBundleEntry = a.iconAssetBundleEntry;
				token = global::ProtoBuf.ProtoReader.StartSubItem(b);
				// The current icon entry is passed in, so a second field-5 occurrence fills the
				// same object instead of replacing it. A null result leaves the property as it
				// was.
				global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto assetBundleEntryProto = Read(iconAssetBundleEntry, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token, b);
				global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto assetBundleEntryProto2 = assetBundleEntryProto;
				if ((object)assetBundleEntryProto2 != null)
				{
					a.iconAssetBundleEntry = assetBundleEntryProto2;
				}
				continue;
			}
			case 6:
			{
				if ((object)a == null)
				{
					global::Assets.Code.Model.Proto.Content.GearPerkGeneratorProto gearPerkGeneratorProto = new global::Assets.Code.Model.Proto.Content.GearPerkGeneratorProto();
					global::ProtoBuf.ProtoReader.NoteObject(gearPerkGeneratorProto, b);
					a = gearPerkGeneratorProto;
				}
				// As with the strings above, a null result keeps the old id, but idSpecified is
				// still set to true below.
				string text = b.ReadString();
				if (text != null)
				{
					a.id = text;
				}
				a.idSpecified = true;
				continue;
			}
			case 7:
			{
				if ((object)a == null)
				{
					global::Assets.Code.Model.Proto.Content.GearPerkGeneratorProto gearPerkGeneratorProto7 = new global::Assets.Code.Model.Proto.Content.GearPerkGeneratorProto();
					global::ProtoBuf.ProtoReader.NoteObject(gearPerkGeneratorProto7, b);
					a = gearPerkGeneratorProto7;
				}
				// Ordinals 0 to 5 map back to the same members that Write uses. For example, 4
				// becomes LEGENDARY_PERK, while 6 or a negative value goes to ThrowEnumException.
				int rarityValue = b.ReadInt32();
				switch (rarityValue)
				{
				case 0:
					rarity = global::Assets.Code.Model.Proto.Content.PerkRarityEnumProto.COMMON_PERK;
					break;
				case 1:
					rarity = global::Assets.Code.Model.Proto.Content.PerkRarityEnumProto.RARE_PERK;
					break;
				case 2:
					rarity = global::Assets.Code.Model.Proto.Content.PerkRarityEnumProto.EPIC_PERK;
					break;
				case 3:
					rarity = global::Assets.Code.Model.Proto.Content.PerkRarityEnumProto.MYTHICAL_PERK;
					break;
				case 4:
					rarity = global::Assets.Code.Model.Proto.Content.PerkRarityEnumProto.LEGENDARY_PERK;
					break;
				case 5:
					rarity = global::Assets.Code.Model.Proto.Content.PerkRarityEnumProto.SPECIAL_PERK;
					break;
				default:
					b.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.Content.PerkRarityEnumProto), rarityValue);
					break;
				}
				a.rarity = rarity;
				a.raritySpecified = true;
				continue;
			}
			}
			// Only field numbers outside 1 to 7 reach this point, because every known case ends
			// with continue. Such fields are kept as extension data so that Write can emit them
			// again.
			if ((object)a == null)
			{
				global::Assets.Code.Model.Proto.Content.GearPerkGeneratorProto gearPerkGeneratorProto8 = new global::Assets.Code.Model.Proto.Content.GearPerkGeneratorProto();
				global::ProtoBuf.ProtoReader.NoteObject(gearPerkGeneratorProto8, b);
				a = gearPerkGeneratorProto8;
			}
			b.AppendExtensionData(a);
		}
		// Guarantees a non-null, registered result even when the message had no fields.
		if ((object)a == null)
		{
			global::Assets.Code.Model.Proto.Content.GearPerkGeneratorProto gearPerkGeneratorProto9 = new global::Assets.Code.Model.Proto.Content.GearPerkGeneratorProto();
			global::ProtoBuf.ProtoReader.NoteObject(gearPerkGeneratorProto9, b);
			a = gearPerkGeneratorProto9;
		}
		return a;
	}

	/// <summary>
	/// Same layout as the condition template: id as field 1 and value as field 2, each a string
	/// written only when it is flagged and non-null.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Content.GenericParamProto a, global::ProtoBuf.ProtoWriter b)
	{
		if ((object)((object)a).GetType() != (object)typeof(global::Assets.Code.Model.Proto.Content.GenericParamProto))
		{
			ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.GenericParamProto), ((object)a).GetType());
		}
		// Both flag and content are needed. Setting idSpecified while id is null writes nothing,
		// so a reader later sees the field as absent.
		if (a.idSpecified)
		{
			string text = a.id;
			if (text == null)
			{
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(text, b);
			}
		}
		if (a.valueSpecified)
		{
			string text2 = a.value;
			if (text2 == null)
			{
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(text2, b);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Decodes id (field 1) and value (field 2) into a, or into a new instance created on first
	/// use. Unknown fields go to extension data, and the last occurrence of a field wins.
	/// </summary>
	private static global::Assets.Code.Model.Proto.Content.GenericParamProto Read(global::Assets.Code.Model.Proto.Content.GenericParamProto a, global::ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			string text;
			switch (num)
			{
			default:
				if ((object)a == null)
				{
					global::Assets.Code.Model.Proto.Content.GenericParamProto genericParamProto = new global::Assets.Code.Model.Proto.Content.GenericParamProto();
					global::ProtoBuf.ProtoReader.NoteObject(genericParamProto, b);
					a = genericParamProto;
				}
				b.AppendExtensionData(a);
				continue;
			case 1:
				if ((object)a == null)
				{
					global::Assets.Code.Model.Proto.Content.GenericParamProto genericParamProto2 = new global::Assets.Code.Model.Proto.Content.GenericParamProto();
					global::ProtoBuf.ProtoReader.NoteObject(genericParamProto2, b);
					a = genericParamProto2;
				}
				// A null string leaves id unchanged, yet idSpecified still becomes true.
				text = b.ReadString();
				if (text != null)
				{
					a.id = text;
				}
				a.idSpecified = true;
				continue;
			case 2:
				if ((object)a == null)
				{
					global::Assets.Code.Model.Proto.Content.GenericParamProto genericParamProto3 = new global::Assets.Code.Model.Proto.Content.GenericParamProto();
					global::ProtoBuf.ProtoReader.NoteObject(genericParamProto3, b);
					a = genericParamProto3;
				}
				text = b.ReadString();
				if (text != null)
				{
					a.value = text;
				}
				a.valueSpecified = true;
				continue;
			}
		}
		// An empty message still produces a new, registered instance.
		if ((object)a == null)
		{
			global::Assets.Code.Model.Proto.Content.GenericParamProto genericParamProto4 = new global::Assets.Code.Model.Proto.Content.GenericParamProto();
			global::ProtoBuf.ProtoReader.NoteObject(genericParamProto4, b);
			a = genericParamProto4;
		}
		return a;
	}

	/// <summary>
	/// Writes goalType as a field-1 varint and value as a field-2 Fixed32 float, each only when its
	/// Specified flag is set.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Content.GoalProto a, global::ProtoBuf.ProtoWriter b)
	{
		if ((object)((object)a).GetType() != (object)typeof(global::Assets.Code.Model.Proto.Content.GoalProto))
		{
			ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.GoalProto), ((object)a).GetType());
		}
		if (a.goalTypeSpecified)
		{
			global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto goalType = a.goalType;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			// Twenty members map to ordinals 0 to 19. For example, DRAW_PERK is written as 18 and
			// PARTICIPATE_IN_CHAMPIONSHIP as 19. A new enum member needs matching cases here and
			// in Read, or writing it reaches ThrowEnumException.
			switch (goalType)
			{
			case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_WEIGHT:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_SC:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
				break;
			case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.QUANTITY:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
				break;
			case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_STARS:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
				break;
			case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_CAST:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, b);
				break;
			case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_GEAR_UPGRADE:
				global::ProtoBuf.ProtoWriter.WriteInt32(5, b);
				break;
			case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.FISHERY_UNLOCK:
				global::ProtoBuf.ProtoWriter.WriteInt32(6, b);
				break;
			case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_COMPLETED_QUEST:
				global::ProtoBuf.ProtoWriter.WriteInt32(7, b);
				break;
			case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_FUSION:
				global::ProtoBuf.ProtoWriter.WriteInt32(8, b);
				break;
			case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_UNIQUE_LURE:
				global::ProtoBuf.ProtoWriter.WriteInt32(9, b);
				break;
			case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_UNIQUE_FISH:
				global::ProtoBuf.ProtoWriter.WriteInt32(10, b);
				break;
			case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.PLAYER_LVL:
				global::ProtoBuf.ProtoWriter.WriteInt32(11, b);
				break;
			case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_USE_BUFF:
				global::ProtoBuf.ProtoWriter.WriteInt32(12, b);
				break;
			case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_OPEN_BOOSTER:
				global::ProtoBuf.ProtoWriter.WriteInt32(13, b);
				break;
			case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.DEVISION_UNLOCK:
				global::ProtoBuf.ProtoWriter.WriteInt32(14, b);
				break;
			case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_POINTS:
				global::ProtoBuf.ProtoWriter.WriteInt32(15, b);
				break;
			case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_COMPLETED_DAILY_QUEST_GROUP:
				global::ProtoBuf.ProtoWriter.WriteInt32(16, b);
				break;
			case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.DUEL_FINISHED:
				global::ProtoBuf.ProtoWriter.WriteInt32(17, b);
				break;
			case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.DRAW_PERK:
				global::ProtoBuf.ProtoWriter.WriteInt32(18, b);
				break;
			case global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.PARTICIPATE_IN_CHAMPIONSHIP:
				global::ProtoBuf.ProtoWriter.WriteInt32(19, b);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(b, goalType);
				break;
			}
		}
		// value is written whenever flagged, including 0, as header 0x15 and four bytes.
		if (a.valueSpecified)
		{
			float value = a.value;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, b);
			global::ProtoBuf.ProtoWriter.WriteSingle(value, b);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads goalType and value into a, creating it on first use. Fields 1 and 2 end with continue,
	/// and any other number goes to extension data after the switch.
	/// </summary>
	private static global::Assets.Code.Model.Proto.Content.GoalProto Read(global::Assets.Code.Model.Proto.Content.GoalProto a, global::ProtoBuf.ProtoReader b)
	{
		global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto goalType = default(global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto);
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if ((object)a == null)
				{
					global::Assets.Code.Model.Proto.Content.GoalProto goalProto3 = new global::Assets.Code.Model.Proto.Content.GoalProto();
					global::ProtoBuf.ProtoReader.NoteObject(goalProto3, b);
					a = goalProto3;
				}
				// Ordinals are mapped back one to one with Write. For example, 18 becomes
				// DRAW_PERK, and 20 or higher goes to ThrowEnumException.
				int goalTypeValue = b.ReadInt32();
				switch (goalTypeValue)
				{
				case 0:
					goalType = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_WEIGHT;
					break;
				case 1:
					goalType = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_SC;
					break;
				case 2:
					goalType = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.QUANTITY;
					break;
				case 3:
					goalType = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_STARS;
					break;
				case 4:
					goalType = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_CAST;
					break;
				case 5:
					goalType = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_GEAR_UPGRADE;
					break;
				case 6:
					goalType = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.FISHERY_UNLOCK;
					break;
				case 7:
					goalType = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_COMPLETED_QUEST;
					break;
				case 8:
					goalType = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_FUSION;
					break;
				case 9:
					goalType = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_UNIQUE_LURE;
					break;
				case 10:
					goalType = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_UNIQUE_FISH;
					break;
				case 11:
					goalType = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.PLAYER_LVL;
					break;
				case 12:
					goalType = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_USE_BUFF;
					break;
				case 13:
					goalType = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_OPEN_BOOSTER;
					break;
				case 14:
					goalType = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.DEVISION_UNLOCK;
					break;
				case 15:
					goalType = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_POINTS;
					break;
				case 16:
					goalType = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.SUM_COMPLETED_DAILY_QUEST_GROUP;
					break;
				case 17:
					goalType = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.DUEL_FINISHED;
					break;
				case 18:
					goalType = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.DRAW_PERK;
					break;
				case 19:
					goalType = global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto.PARTICIPATE_IN_CHAMPIONSHIP;
					break;
				default:
					b.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto), goalTypeValue);
					break;
				}
				// goalType is assigned only inside this case, so the local default declared before
				// the loop applies only on a path where ThrowEnumException returns.
				a.goalType = goalType;
				a.goalTypeSpecified = true;
				continue;
			}
			case 2:
			{
				if ((object)a == null)
				{
					global::Assets.Code.Model.Proto.Content.GoalProto goalProto2 = new global::Assets.Code.Model.Proto.Content.GoalProto();
					global::ProtoBuf.ProtoReader.NoteObject(goalProto2, b);
					a = goalProto2;
				}
				float value = b.ReadSingle();
				a.value = value;
				a.valueSpecified = true;
				continue;
			}
			}
			// Only field numbers other than 1 and 2 reach here, and they are kept as extension
			// data.
			if ((object)a == null)
			{
				global::Assets.Code.Model.Proto.Content.GoalProto goalProto4 = new global::Assets.Code.Model.Proto.Content.GoalProto();
				global::ProtoBuf.ProtoReader.NoteObject(goalProto4, b);
				a = goalProto4;
			}
			b.AppendExtensionData(a);
		}
		// No fields read still means a new instance is returned, never null.
		if ((object)a == null)
		{
			global::Assets.Code.Model.Proto.Content.GoalProto goalProto5 = new global::Assets.Code.Model.Proto.Content.GoalProto();
			global::ProtoBuf.ProtoReader.NoteObject(goalProto5, b);
			a = goalProto5;
		}
		return a;
	}

	/// <summary>
	/// Writes color as nested field 1, message as string field 2 and multiplier as varint field 3,
	/// then any extension data.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Content.GratificationComboMessageProto a, global::ProtoBuf.ProtoWriter b)
	{
		if ((object)((object)a).GetType() != (object)typeof(global::Assets.Code.Model.Proto.Content.GratificationComboMessageProto))
		{
			ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.GratificationComboMessageProto), ((object)a).GetType());
		}
		// Color has no flag. A non-null reference alone makes it present, and its content is
		// written through the ColorProto overload inside its own length-prefixed sub-item.
		global::Assets.Code.Model.Proto.Content.ColorProto color = a.color;
		if ((object)color == null)
		{
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(color, b);
			Write(color, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
		}
		// The message string needs both its flag and a non-null value. The header is (2 << 3) | 2
		// = 0x12.
		if (a.messageSpecified)
		{
			string text = a.message;
			if (text == null)
			{
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(text, b);
			}
		}
		// multiplier is written whenever flagged, including 0. For example, 3 is encoded as header
		// 0x18 followed by the single byte 0x03.
		if (a.multiplierSpecified)
		{
			int value = a.multiplier;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(value, b);
		}
		// Extension data kept on the object is written last, after field 3.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}
}
