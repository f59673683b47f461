/*
 * Converts rod modificator, rod properties basket and rod property messages to and from the
 * protobuf wire format, and handles the modificator type enum on its own. The writers emit a
 * scalar field only when its Specified flag is set and a reference field only when it is non-null.
 * Each writer ends by appending any unknown-field extension data the object holds. The readers
 * loop over field headers, create the target object when the first field arrives, and send
 * unrecognised field numbers into extension data, so a later write emits them again. Enum members
 * are mapped to wire integers by explicit switches in both directions, and a member missing from a
 * switch throws. Nested messages go through other ProtoSerializer Write/Read overloads, wrapped in
 * sub-item tokens.
 */
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes the modificator's fields in ascending field-number order, 1 to 7, into the current
	/// message or sub-item of the writer.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Content.RodModificatorProto value, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted, because just this type's field layout is encoded here;
		// a subclass instance throws instead of silently losing its extra members.
		if ((object)value.GetType() != (object)typeof(global::Assets.Code.Model.Proto.Content.RodModificatorProto))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.RodModificatorProto), value.GetType());
		}
		// The Specified flag separates "unset" from a real 0, so an increaseBy of 0.0 is still
		// written when the flag is true. The float goes out as 4 raw bytes, which is why the
		// header uses Fixed32.
		if (value.increaseBySpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);
			global::ProtoBuf.ProtoWriter.WriteSingle(value.increaseBy, writer);
		}
		if (value.modificatorDisplaySpecified)
		{
			global::Assets.Code.Model.Proto.Content.RodModificatorDisplayEnumProto rodModificatorDisplayEnumProto = value.modificatorDisplay;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			// These wire numbers must match case 2 in Read: PERCENT=0, DAMAGE=1, TIME=2. Any other
			// enum value, such as an integer cast to the enum, reaches ThrowEnumException.
			switch (rodModificatorDisplayEnumProto)
			{
			case global::Assets.Code.Model.Proto.Content.RodModificatorDisplayEnumProto.ROD_DISPLAY_PERCENT:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.RodModificatorDisplayEnumProto.ROD_DISPLAY_DAMAGE:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.RodModificatorDisplayEnumProto.ROD_DISPLAY_TIME:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, rodModificatorDisplayEnumProto);
				break;
			}
		}
		if (value.modificatorTypeSpecified)
		{
			global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto rodModificatorTypeEnumProto = value.modificatorType;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			// Wire numbers 0 to 10 follow the declaration order listed here and must match both
			// case 3 in Read and the standalone enum Write/Read below; a new member needs a case
			// in all four switches.
			switch (rodModificatorTypeEnumProto)
			{
			case global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_WEIGHT_MODIFICATOR:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_DPS_MODIFICATOR:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_STRIKE_DAMAGE_MODIFICATOR:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_LINE_STRENGTH_MODIFICATOR:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_CRITICAL_STRIKE_MODIFICATOR:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_CHANCE_MODIFICATOR:
				global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_VERY_BIG_FISH_CHANCE:
				global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_NO_BAD_LUCK_CHANCE:
				global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_SONAR_PRECISION_ENHANCER:
				global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_SC_MODIFICATOR:
				global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_SC_MODIFICATOR_PERCENT:
				global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, rodModificatorTypeEnumProto);
				break;
			}
		}
		// Repeated message field 4: a null list and an empty list both write nothing. Each element
		// gets its own header, so the list is not packed.
		if (value.possibleTags != null)
		{
			using (List<global::Assets.Code.Model.Proto.Content.TagsCandidateProto>.Enumerator enumerator = value.possibleTags.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					global::Assets.Code.Model.Proto.Content.TagsCandidateProto candidate = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
					// StartSubItem reserves the length prefix for the nested candidate, and
					// EndSubItem fills it in once the candidate's bytes are written. The token has
					// to come back to EndSubItem on the same writer.
					global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(candidate, writer);
					ProtoSerializer.Write(candidate, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// A single nested message at field 5, omitted when null and written with the same
		// length-prefixed bracketing as the tags.
		global::Assets.Code.Model.Proto.Content.MinMaxProto range = value.range;
		if (range != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token2 = ProtoWriter.StartSubItem(range, writer);
			ProtoSerializer.Write(range, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
		}
		// Rarities are written unpacked, with one header and one varint per element. For example,
		// [RARE, EPIC] becomes header 6, value 1, then header 6, value 2. Read accepts this form
		// as well as the packed form.
		if (value.raritiesList != null)
		{
			using (List<global::Assets.Code.Model.Proto.Content.RarityEnumProto>.Enumerator enumerator2 = value.raritiesList.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					global::Assets.Code.Model.Proto.Content.RarityEnumProto rarityEnumProto = enumerator2.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
					// Rarity wire numbers run COMMON=0 to SPECIAL=5 and must match both switches
					// in Read case 6.
					switch (rarityEnumProto)
					{
					case global::Assets.Code.Model.Proto.Content.RarityEnumProto.COMMON:
						global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
						break;
					case global::Assets.Code.Model.Proto.Content.RarityEnumProto.RARE:
						global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
						break;
					case global::Assets.Code.Model.Proto.Content.RarityEnumProto.EPIC:
						global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
						break;
					case global::Assets.Code.Model.Proto.Content.RarityEnumProto.MYTHICAL:
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
						break;
					case global::Assets.Code.Model.Proto.Content.RarityEnumProto.LEGENDARY:
						global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						break;
					case global::Assets.Code.Model.Proto.Content.RarityEnumProto.SPECIAL:
						global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
						break;
					default:
						global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, rarityEnumProto);
						break;
					}
				}
			}
		}
		// Field 7 uses the same flag-gated Fixed32 float encoding as field 1.
		if (value.scoringFactorSpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
			global::ProtoBuf.ProtoWriter.WriteSingle(value.scoringFactor, writer);
		}
		// Writes back the unknown fields kept by an earlier Read, so a decode/encode round trip
		// keeps data this code does not model.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads fields until the current message or sub-item ends, merging them into the given value,
	/// or into a new instance if value is null, and returns that instance.
	/// </summary>
	private static global::Assets.Code.Model.Proto.Content.RodModificatorProto Read(global::Assets.Code.Model.Proto.Content.RodModificatorProto value, ProtoBuf.ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
		// Fields may arrive in any order and may repeat.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				// The object is created lazily when the first field is seen, and NoteObject
				// registers the new instance with the reader before its fields are filled. Every
				// case repeats this check because any field can come first.
				if (value == null)
				{
					value = new global::Assets.Code.Model.Proto.Content.RodModificatorProto();
					global::ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				// If field 1 appears more than once, the last value read wins.
				value.increaseBy = reader.ReadSingle();
				value.increaseBySpecified = true;
				break;
			}
			case 2:
			{
				if (value == null)
				{
					value = new global::Assets.Code.Model.Proto.Content.RodModificatorProto();
					global::ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				int displayValue = reader.ReadInt32();
				// An unknown wire number goes to ThrowEnumException, so this default only matters
				// if that call returns.
				global::Assets.Code.Model.Proto.Content.RodModificatorDisplayEnumProto rodModificatorDisplayEnumProto = default(global::Assets.Code.Model.Proto.Content.RodModificatorDisplayEnumProto);
				switch (displayValue)
				{
				case 0:
					rodModificatorDisplayEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorDisplayEnumProto.ROD_DISPLAY_PERCENT;
					break;
				case 1:
					rodModificatorDisplayEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorDisplayEnumProto.ROD_DISPLAY_DAMAGE;
					break;
				case 2:
					rodModificatorDisplayEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorDisplayEnumProto.ROD_DISPLAY_TIME;
					break;
				default:
					reader.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.Content.RodModificatorDisplayEnumProto), displayValue);
					break;
				}
				// The Specified flag is set together with the value, so a later Write sends the
				// field again even if the value is the enum's first member.
				value.modificatorDisplay = rodModificatorDisplayEnumProto;
				value.modificatorDisplaySpecified = true;
				break;
			}
			case 3:
			{
				if (value == null)
				{
					value = new global::Assets.Code.Model.Proto.Content.RodModificatorProto();
					global::ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				int typeValue = reader.ReadInt32();
				global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto rodModificatorTypeEnumProto = default(global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto);
				switch (typeValue)
				{
				case 0:
					rodModificatorTypeEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_WEIGHT_MODIFICATOR;
					break;
				case 1:
					rodModificatorTypeEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_DPS_MODIFICATOR;
					break;
				case 2:
					rodModificatorTypeEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_STRIKE_DAMAGE_MODIFICATOR;
					break;
				case 3:
					rodModificatorTypeEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_LINE_STRENGTH_MODIFICATOR;
					break;
				case 4:
					rodModificatorTypeEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_CRITICAL_STRIKE_MODIFICATOR;
					break;
				case 5:
					rodModificatorTypeEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_CHANCE_MODIFICATOR;
					break;
				case 6:
					rodModificatorTypeEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_VERY_BIG_FISH_CHANCE;
					break;
				case 7:
					rodModificatorTypeEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_NO_BAD_LUCK_CHANCE;
					break;
				case 8:
					rodModificatorTypeEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_SONAR_PRECISION_ENHANCER;
					break;
				case 9:
					rodModificatorTypeEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_SC_MODIFICATOR;
					break;
				case 10:
					rodModificatorTypeEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_SC_MODIFICATOR_PERCENT;
					break;
				default:
					reader.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto), typeValue);
					break;
				}
				value.modificatorType = rodModificatorTypeEnumProto;
				value.modificatorTypeSpecified = true;
				break;
			}
			case 4:
			{
				if (value == null)
				{
					value = new global::Assets.Code.Model.Proto.Content.RodModificatorProto();
					global::ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				// An existing list is reused, so elements decoded here are appended after any it
				// already holds instead of replacing them.
				List<global::Assets.Code.Model.Proto.Content.TagsCandidateProto> list = value.possibleTags;
				if (list == null)
				{
					list = new List<global::Assets.Code.Model.Proto.Content.TagsCandidateProto>();
				}
				// The field number is kept so that TryReadFieldHeader consumes later headers that
				// repeat field 4 and reads consecutive tags in one pass. A header with a different
				// number is left for the outer loop.
				int fieldNumber = reader.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					// Each candidate is decoded from null into a fresh instance, not merged into
					// an existing element.
					global::Assets.Code.Model.Proto.Content.TagsCandidateProto candidate = ProtoSerializer.Read((global::Assets.Code.Model.Proto.Content.TagsCandidateProto)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(candidate);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 5:
			{
				if (value == null)
				{
					value = new global::Assets.Code.Model.Proto.Content.RodModificatorProto();
					global::ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				// The existing range is passed in so a second field-5 occurrence merges into it.
				// The field is replaced only when the nested read returns non-null.
				global::Assets.Code.Model.Proto.Content.MinMaxProto existingRange = value.range;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::Assets.Code.Model.Proto.Content.MinMaxProto readRange = ProtoSerializer.Read(existingRange, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (readRange != null)
				{
					value.range = readRange;
				}
				break;
			}
			case 6:
			{
				if (value == null)
				{
					value = new global::Assets.Code.Model.Proto.Content.RodModificatorProto();
					global::ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				// As with the tags, decoded rarities are appended after any already present.
				List<global::Assets.Code.Model.Proto.Content.RarityEnumProto> list2 = value.raritiesList;
				if (list2 == null)
				{
					list2 = new List<global::Assets.Code.Model.Proto.Content.RarityEnumProto>();
				}
				// A String wire type means a packed block of varints inside one length prefix. For
				// example, a payload of bytes 1, 2 yields RARE then EPIC, and HasSubValue stops at
				// the block's end.
				if (reader.WireType == global::ProtoBuf.WireType.String)
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
					{
						int rarityValue = reader.ReadInt32();
						global::Assets.Code.Model.Proto.Content.RarityEnumProto item = default(global::Assets.Code.Model.Proto.Content.RarityEnumProto);
						switch (rarityValue)
						{
						case 0:
							item = global::Assets.Code.Model.Proto.Content.RarityEnumProto.COMMON;
							break;
						case 1:
							item = global::Assets.Code.Model.Proto.Content.RarityEnumProto.RARE;
							break;
						case 2:
							item = global::Assets.Code.Model.Proto.Content.RarityEnumProto.EPIC;
							break;
						case 3:
							item = global::Assets.Code.Model.Proto.Content.RarityEnumProto.MYTHICAL;
							break;
						case 4:
							item = global::Assets.Code.Model.Proto.Content.RarityEnumProto.LEGENDARY;
							break;
						case 5:
							item = global::Assets.Code.Model.Proto.Content.RarityEnumProto.SPECIAL;
							break;
						default:
							reader.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.Content.RarityEnumProto), rarityValue);
							break;
						}
						list2.Add(item);
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				}
				else
				{
					// Otherwise each rarity has its own Variant header, the form Write produces;
					// consecutive field-6 headers are consumed here, as in case 4.
					int fieldNumber2 = reader.FieldNumber;
					do
					{
						int rarityValue2 = reader.ReadInt32();
						global::Assets.Code.Model.Proto.Content.RarityEnumProto item2 = default(global::Assets.Code.Model.Proto.Content.RarityEnumProto);
						switch (rarityValue2)
						{
						case 0:
							item2 = global::Assets.Code.Model.Proto.Content.RarityEnumProto.COMMON;
							break;
						case 1:
							item2 = global::Assets.Code.Model.Proto.Content.RarityEnumProto.RARE;
							break;
						case 2:
							item2 = global::Assets.Code.Model.Proto.Content.RarityEnumProto.EPIC;
							break;
						case 3:
							item2 = global::Assets.Code.Model.Proto.Content.RarityEnumProto.MYTHICAL;
							break;
						case 4:
							item2 = global::Assets.Code.Model.Proto.Content.RarityEnumProto.LEGENDARY;
							break;
						case 5:
							item2 = global::Assets.Code.Model.Proto.Content.RarityEnumProto.SPECIAL;
							break;
						default:
							reader.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.Content.RarityEnumProto), rarityValue2);
							break;
						}
						list2.Add(item2);
					}
					while (reader.TryReadFieldHeader(fieldNumber2));
				}
				break;
			}
			case 7:
			{
				if (value == null)
				{
					value = new global::Assets.Code.Model.Proto.Content.RodModificatorProto();
					global::ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				value.scoringFactor = reader.ReadSingle();
				value.scoringFactorSpecified = true;
				break;
			}
			// Unrecognised field numbers are kept as extension data and are not dropped, so Write
			// can append them again.
			default:
				if (value == null)
				{
					value = new global::Assets.Code.Model.Proto.Content.RodModificatorProto();
					global::ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				reader.AppendExtensionData(value);
				break;
			}
		}
		// A message with no fields still produces a fresh, empty instance instead of null.
		if (value == null)
		{
			value = new global::Assets.Code.Model.Proto.Content.RodModificatorProto();
			global::ProtoBuf.ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Writes the enum as a single Variant field numbered 1, using the same 0-10 mapping as field 3
	/// of the modificator.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto value, global::ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		switch (value)
		{
		case global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_WEIGHT_MODIFICATOR:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			break;
		case global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_DPS_MODIFICATOR:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
		case global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_STRIKE_DAMAGE_MODIFICATOR:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
		case global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_LINE_STRENGTH_MODIFICATOR:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
			break;
		case global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_CRITICAL_STRIKE_MODIFICATOR:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
			break;
		case global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_CHANCE_MODIFICATOR:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
			break;
		case global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_VERY_BIG_FISH_CHANCE:
			global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
			break;
		case global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_NO_BAD_LUCK_CHANCE:
			global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
			break;
		case global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_SONAR_PRECISION_ENHANCER:
			global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
			break;
		case global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_SC_MODIFICATOR:
			global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
			break;
		case global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_SC_MODIFICATOR_PERCENT:
			global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// Reads one varint from the current position without reading a header and maps it to the enum.
	/// The result depends only on that integer, and values outside 0-10 throw.
	/// </summary>
	private static global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto Read(global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto value, ProtoBuf.ProtoReader reader)
	{
		int rawValue = reader.ReadInt32();
		global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto rodModificatorTypeEnumProto = default(global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto);
		switch (rawValue)
		{
		case 0:
			rodModificatorTypeEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_WEIGHT_MODIFICATOR;
			break;
		case 1:
			rodModificatorTypeEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_DPS_MODIFICATOR;
			break;
		case 2:
			rodModificatorTypeEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_STRIKE_DAMAGE_MODIFICATOR;
			break;
		case 3:
			rodModificatorTypeEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_LINE_STRENGTH_MODIFICATOR;
			break;
		case 4:
			rodModificatorTypeEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_CRITICAL_STRIKE_MODIFICATOR;
			break;
		case 5:
			rodModificatorTypeEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_CHANCE_MODIFICATOR;
			break;
		case 6:
			rodModificatorTypeEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_VERY_BIG_FISH_CHANCE;
			break;
		case 7:
			rodModificatorTypeEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_NO_BAD_LUCK_CHANCE;
			break;
		case 8:
			rodModificatorTypeEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_SONAR_PRECISION_ENHANCER;
			break;
		case 9:
			rodModificatorTypeEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_SC_MODIFICATOR;
			break;
		case 10:
			rodModificatorTypeEnumProto = global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto.ROD_SC_MODIFICATOR_PERCENT;
			break;
		default:
			reader.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.Content.RodModificatorTypeEnumProto), rawValue);
			break;
		}
		return rodModificatorTypeEnumProto;
	}

	/// <summary>
	/// Writes a basket as an optional id at field 1 followed by repeated property elements at field
	/// 2, then any retained unknown fields.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Content.RodPropertiesBasketProto value, ProtoBuf.ProtoWriter writer)
	{
		if ((object)value.GetType() != (object)typeof(global::Assets.Code.Model.Proto.Content.RodPropertiesBasketProto))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.RodPropertiesBasketProto), value.GetType());
		}
		// The id is written only when its flag is set and the string is non-null; a flagged null
		// id produces no bytes at all.
		if (value.idSpecified)
		{
			string text = value.id;
			if (text != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text, writer);
			}
		}
		// Each element gets its own field-2 header and a length-prefixed body, so a null or empty
		// list writes nothing.
		if (value.properties != null)
		{
			using (List<global::Assets.Code.Model.Proto.Content.RandomElementProto>.Enumerator enumerator = value.properties.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					global::Assets.Code.Model.Proto.Content.RandomElementProto element = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(element, writer);
					ProtoSerializer.Write(element, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Mirrors the basket Write: fields 1 and 2 are decoded, and everything else is kept as
	/// extension data.
	/// </summary>
	private static global::Assets.Code.Model.Proto.Content.RodPropertiesBasketProto Read(global::Assets.Code.Model.Proto.Content.RodPropertiesBasketProto value, ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (value == null)
				{
					value = new global::Assets.Code.Model.Proto.Content.RodPropertiesBasketProto();
					global::ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				// A null string leaves the previous id in place, but the Specified flag is still
				// set.
				string text = reader.ReadString();
				if (text != null)
				{
					value.id = text;
				}
				value.idSpecified = true;
				break;
			}
			case 2:
			{
				if (value == null)
				{
					value = new global::Assets.Code.Model.Proto.Content.RodPropertiesBasketProto();
					global::ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				// As in the modificator's repeated fields, an existing list is reused and new
				// elements are appended to it.
				List<global::Assets.Code.Model.Proto.Content.RandomElementProto> list = value.properties;
				if (list == null)
				{
					list = new List<global::Assets.Code.Model.Proto.Content.RandomElementProto>();
				}
				// Consecutive field-2 headers are consumed in this loop. Each element is
				// length-delimited and decoded from null into a new object.
				int fieldNumber = reader.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Assets.Code.Model.Proto.Content.RandomElementProto element = ProtoSerializer.Read((global::Assets.Code.Model.Proto.Content.RandomElementProto)null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(element);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				if (value == null)
				{
					value = new global::Assets.Code.Model.Proto.Content.RodPropertiesBasketProto();
					global::ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				reader.AppendExtensionData(value);
				break;
			}
		}
		if (value == null)
		{
			value = new global::Assets.Code.Model.Proto.Content.RodPropertiesBasketProto();
			global::ProtoBuf.ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Writes a rod property's five fields in order: three flag-gated strings (1 descriptionId, 2
	/// id, 5 translationId) and two nested messages (3 rodModificator, 4 translation) that are
	/// gated on non-null. Retained unknown fields are appended last.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Content.RodPropertyProto value, ProtoBuf.ProtoWriter writer)
	{
		if ((object)value.GetType() != (object)typeof(global::Assets.Code.Model.Proto.Content.RodPropertyProto))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.RodPropertyProto), value.GetType());
		}
		// Both the Specified flag and a non-null string are needed before anything is emitted, and
		// the same rule applies to id and translationId.
		if (value.descriptionIdSpecified)
		{
			string text = value.descriptionId;
			if (text != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text, writer);
			}
		}
		if (value.idSpecified)
		{
			string text2 = value.id;
			if (text2 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text2, writer);
			}
		}
		// The nested modificator is encoded by the RodModificatorProto Write above inside a
		// length-prefixed sub-item. Its exact-type check therefore also applies here.
		if (value.rodModificator != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value.rodModificator, writer);
			ProtoSerializer.Write(value.rodModificator, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// The translation's Write overload is chosen by the field's static type, and its bytes are
		// bracketed by the same sub-item token pattern.
		if (value.translation != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token2 = ProtoWriter.StartSubItem(value.translation, writer);
			ProtoSerializer.Write(value.translation, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
		}
		// Field 5 is written after the nested translation message, keeping the output in ascending
		// field-number order.
		if (value.translationIdSpecified)
		{
			string text3 = value.translationId;
			if (text3 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text3, writer);
			}
		}
		// Unknown fields held by the property object are appended after every modelled field.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}
}
