/*
 * Serializes and deserializes event content messages in protobuf-net's wire format, as part of the
 * partial ProtoSerializer type model: an event condition, an event-driven challenge and an
 * event-driven lure are both written and read, and an event-driven offer pack is written. Each
 * Write rejects subclasses, emits only fields that are present, wraps nested messages in
 * length-delimited sub-items through other Write overloads of this class, and ends by re-emitting
 * stored unknown fields. Each Read consumes field headers until the reader reports none left,
 * creates its target lazily, and stores unrecognized field numbers as extension data so a later
 * Write carries them back out. StartSubItem and EndSubItem calls must stay paired around every
 * nested Read or Write so both sides agree on where each sub-message ends.
 */
using Assets.Code.Model.Proto.Content;

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes an event condition as up to two fields, 1 for the condition string and 2 for the
	/// condition type as a varint, followed by any extension data.
	/// </summary>
	private static void Write(EventConditionProto uType, global::ProtoBuf.ProtoWriter writer)
	{
		// The check compares exact runtime types, so a subclass instance is refused rather than
		// written with a partial field set; uType must be non-null, since GetType on a null
		// reference throws before any bytes are emitted.
		if (((object)uType).GetType() != typeof(global::Assets.Code.Model.Proto.Content.EventConditionProto))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.EventConditionProto), ((object)uType).GetType());
		}
		// A field is emitted only when its Specified flag is set and the value is non-null; a set
		// flag with a null string produces no bytes, so a reader sees the field as absent.
		if (uType.conditionSpecified)
		{
			string condition = uType.condition;
			if (condition == null)
			{
			}
			else
			{
				// Wire type String is the length-delimited form: for example, condition "ab" is
				// written as tag byte 10 ((1 << 3) | 2), a length byte of 2, then the two UTF-8
				// bytes.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(condition, writer);
			}
		}
		if (uType.conditionTypeSpecified)
		{
			global::Assets.Code.Model.Proto.Content.EventConditionEnumProto conditionType = uType.conditionType;
			// The header goes out before the value is mapped, so if the switch below throws for an
			// unlisted value, a header with no value has already reached the writer.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			// Each enum member maps to a fixed wire number: DUEL is 0, FISHERY is 2, no member
			// writes 1, and the rest rise by one up to PERK_ROD_DAMAGE at 42; this table must stay
			// identical to the one in Read, or values will not survive a round trip.
			switch (conditionType)
			{
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.DUEL:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.FISHERY:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.EC_FISH_PROBABILITY:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.FISH_RARITY:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.FISH_WEIGHT:
				global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.GEAR:
				global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.EC_POINTS:
				global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.ROD_DAMAGE:
				global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.STARS:
				global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.SURRENDED:
				global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.TOTAL_WIN:
				global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.WEIGHT_BIGGER:
				global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.WEIGHT_SMALLER:
				global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.BOOSTER_ID:
				global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.BUFF_ID:
				global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.RESOURCE_NAME:
				global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.ROD_FISHERY:
				global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.ROD_LEVEL:
				global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.ROD_TAG:
				global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.ROD_PROPERTY_ID:
				global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.ROD_PROPERTY_VALUE:
				global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.ROD_ID:
				global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.EC_DUEL_RESULT:
				global::ProtoBuf.ProtoWriter.WriteInt32(23, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.TAG:
				global::ProtoBuf.ProtoWriter.WriteInt32(24, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.LURE_RARITY:
				global::ProtoBuf.ProtoWriter.WriteInt32(25, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.CRITICAL_STRIKE:
				global::ProtoBuf.ProtoWriter.WriteInt32(26, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.FISH_ID:
				global::ProtoBuf.ProtoWriter.WriteInt32(27, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.MIN_STREAK:
				global::ProtoBuf.ProtoWriter.WriteInt32(28, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.MAX_STREAK:
				global::ProtoBuf.ProtoWriter.WriteInt32(29, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.LURE_ID:
				global::ProtoBuf.ProtoWriter.WriteInt32(30, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.PERK_ID:
				global::ProtoBuf.ProtoWriter.WriteInt32(31, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.CHEST_LEVEL:
				global::ProtoBuf.ProtoWriter.WriteInt32(32, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.WORST_PLACE:
				global::ProtoBuf.ProtoWriter.WriteInt32(33, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.BEST_PLACE:
				global::ProtoBuf.ProtoWriter.WriteInt32(34, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.LURE_LVL:
				global::ProtoBuf.ProtoWriter.WriteInt32(35, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.CHALLENGE_ID:
				global::ProtoBuf.ProtoWriter.WriteInt32(36, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.PERK_COMPETITION:
				global::ProtoBuf.ProtoWriter.WriteInt32(37, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.PERK_RARITY:
				global::ProtoBuf.ProtoWriter.WriteInt32(38, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.PERK_FISH:
				global::ProtoBuf.ProtoWriter.WriteInt32(39, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.PERK_FISH_PROBABILITY:
				global::ProtoBuf.ProtoWriter.WriteInt32(40, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.PERK_FISH_WEIGHT:
				global::ProtoBuf.ProtoWriter.WriteInt32(41, writer);
				break;
			case global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.PERK_ROD_DAMAGE:
				global::ProtoBuf.ProtoWriter.WriteInt32(42, writer);
				break;
			default:
				// Reached for any enum value outside the listed members, such as an integer cast
				// to the enum type; the writer raises an exception instead of emitting an unmapped
				// number.
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, conditionType);
				break;
			}
		}
		// Unknown fields captured during an earlier Read are written back last, after the known
		// fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)uType, writer);
	}

	/// <summary>
	/// Reads an event condition, filling uType if one is passed in and otherwise creating one on
	/// the first field; fields absent from the input keep whatever values uType already held.
	/// </summary>
	private static EventConditionProto Read(EventConditionProto uType, global::ProtoBuf.ProtoReader reader)
	{
		// Declared outside the loop and assigned in every non-throwing branch of the inner switch,
		// so the value stored on each field-2 occurrence is always the one just decoded.
		global::Assets.Code.Model.Proto.Content.EventConditionEnumProto eventConditionEnumProto = default(global::Assets.Code.Model.Proto.Content.EventConditionEnumProto);
		int field;
		// ReadFieldHeader yields zero or less at the end of the message or current sub-item, which
		// is the only normal way out of this loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				// The instance is created only once data for it appears; NoteObject records it
				// with the reader before any field is assigned.
				if (uType == null)
				{
					global::Assets.Code.Model.Proto.Content.EventConditionProto created = new global::Assets.Code.Model.Proto.Content.EventConditionProto();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					uType = created;
				}
				string text = reader.ReadString();
				// A null result leaves the previous condition in place, yet the Specified flag is
				// still set, so the field counts as present either way.
				if (text != null)
				{
					uType.condition = text;
				}
				uType.conditionSpecified = true;
				break;
			}
			case 2:
			{
				if (uType == null)
				{
					global::Assets.Code.Model.Proto.Content.EventConditionProto created = new global::Assets.Code.Model.Proto.Content.EventConditionProto();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					uType = created;
				}
				// The varint is mapped back through the same table Write uses: rawValue 4 becomes
				// FISH_RARITY and 42 becomes PERK_ROD_DAMAGE, while 1 has no case and throws like
				// any other unlisted number.
				int rawValue = reader.ReadInt32();
				switch (rawValue)
				{
				case 0:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.DUEL;
					break;
				case 2:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.FISHERY;
					break;
				case 3:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.EC_FISH_PROBABILITY;
					break;
				case 4:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.FISH_RARITY;
					break;
				case 5:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.FISH_WEIGHT;
					break;
				case 6:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.GEAR;
					break;
				case 7:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.EC_POINTS;
					break;
				case 8:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.ROD_DAMAGE;
					break;
				case 9:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.STARS;
					break;
				case 10:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.SURRENDED;
					break;
				case 11:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.TOTAL_WIN;
					break;
				case 12:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.WEIGHT_BIGGER;
					break;
				case 13:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.WEIGHT_SMALLER;
					break;
				case 14:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.BOOSTER_ID;
					break;
				case 15:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.BUFF_ID;
					break;
				case 16:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.RESOURCE_NAME;
					break;
				case 17:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.ROD_FISHERY;
					break;
				case 18:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.ROD_LEVEL;
					break;
				case 19:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.ROD_TAG;
					break;
				case 20:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.ROD_PROPERTY_ID;
					break;
				case 21:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.ROD_PROPERTY_VALUE;
					break;
				case 22:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.ROD_ID;
					break;
				case 23:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.EC_DUEL_RESULT;
					break;
				case 24:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.TAG;
					break;
				case 25:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.LURE_RARITY;
					break;
				case 26:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.CRITICAL_STRIKE;
					break;
				case 27:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.FISH_ID;
					break;
				case 28:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.MIN_STREAK;
					break;
				case 29:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.MAX_STREAK;
					break;
				case 30:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.LURE_ID;
					break;
				case 31:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.PERK_ID;
					break;
				case 32:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.CHEST_LEVEL;
					break;
				case 33:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.WORST_PLACE;
					break;
				case 34:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.BEST_PLACE;
					break;
				case 35:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.LURE_LVL;
					break;
				case 36:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.CHALLENGE_ID;
					break;
				case 37:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.PERK_COMPETITION;
					break;
				case 38:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.PERK_RARITY;
					break;
				case 39:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.PERK_FISH;
					break;
				case 40:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.PERK_FISH_PROBABILITY;
					break;
				case 41:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.PERK_FISH_WEIGHT;
					break;
				case 42:
					eventConditionEnumProto = global::Assets.Code.Model.Proto.Content.EventConditionEnumProto.PERK_ROD_DAMAGE;
					break;
				default:
					// An unknown enum number aborts the read with an exception rather than being
					// kept as extension data, so input with a newer enum value fails here.
					reader.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.Content.EventConditionEnumProto), rawValue);
					break;
				}
				// If field 2 occurs more than once, each occurrence overwrites the last, so the
				// final one in the stream wins.
				uType.conditionType = eventConditionEnumProto;
				uType.conditionTypeSpecified = true;
				break;
			}
			default:
				if (uType == null)
				{
					global::Assets.Code.Model.Proto.Content.EventConditionProto created = new global::Assets.Code.Model.Proto.Content.EventConditionProto();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					uType = created;
				}
				// Any field number other than 1 or 2 is copied into the instance's extension data,
				// which Write later appends unchanged.
				reader.AppendExtensionData(uType);
				break;
			}
		}
		// An empty message still yields a fresh instance, so callers never get null back from this
		// method.
		if (uType == null)
		{
			global::Assets.Code.Model.Proto.Content.EventConditionProto created = new global::Assets.Code.Model.Proto.Content.EventConditionProto();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			uType = created;
		}
		return uType;
	}

	/// <summary>
	/// Writes an event-driven challenge: two optional strings, fields 1 and 2, then two optional
	/// timestamps as nested messages, fields 3 and 4.
	/// </summary>
	private static void Write(EventDrivenChallengeProto uType, global::ProtoBuf.ProtoWriter writer)
	{
		if (((object)uType).GetType() != typeof(global::Assets.Code.Model.Proto.Content.EventDrivenChallengeProto))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.EventDrivenChallengeProto), ((object)uType).GetType());
		}
		// groupId and challengeId follow the same rule as the condition string: written only when
		// flagged as specified and non-null.
		if (uType.groupIdSpecified)
		{
			string groupId = uType.groupId;
			if (groupId == null)
			{
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(groupId, writer);
			}
		}
		if (uType.challengeIdSpecified)
		{
			string challengeId = uType.challengeId;
			if (challengeId == null)
			{
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(challengeId, writer);
			}
		}
		// The timestamps have no Specified flag; a non-null reference is enough for them to be
		// written.
		global::Assets.Code.Model.Proto.Content.TimestampProto offset = uType.offset;
		if (offset == null)
		{
		}
		else
		{
			// The nested timestamp is framed as a length-delimited sub-item; the token from
			// StartSubItem must be handed back to EndSubItem so the writer can close the frame
			// around whatever the TimestampProto Write overload emits.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(offset, writer);
			Write(offset, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		global::Assets.Code.Model.Proto.Content.TimestampProto endOffset = uType.endOffset;
		if (endOffset == null)
		{
		}
		else
		{
			// endOffset is written the same way under field 4, with its own token so the two
			// frames never share state.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(endOffset, writer);
			Write(endOffset, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)uType, writer);
	}

	/// <summary>
	/// Reads an event-driven challenge, merging into uType when given; string fields set their
	/// Specified flags, while nested timestamps merge into the existing objects.
	/// </summary>
	private static EventDrivenChallengeProto Read(EventDrivenChallengeProto uType, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (uType == null)
				{
					global::Assets.Code.Model.Proto.Content.EventDrivenChallengeProto created = new global::Assets.Code.Model.Proto.Content.EventDrivenChallengeProto();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					uType = created;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					uType.groupId = text;
				}
				uType.groupIdSpecified = true;
				break;
			}
			case 2:
			{
				if (uType == null)
				{
					global::Assets.Code.Model.Proto.Content.EventDrivenChallengeProto created = new global::Assets.Code.Model.Proto.Content.EventDrivenChallengeProto();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					uType = created;
				}
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					uType.challengeId = text2;
				}
				uType.challengeIdSpecified = true;
				break;
			}
			case 3:
			{
				if (uType == null)
				{
					global::Assets.Code.Model.Proto.Content.EventDrivenChallengeProto created = new global::Assets.Code.Model.Proto.Content.EventDrivenChallengeProto();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					uType = created;
				}
				// The current offset, possibly null, is passed to the TimestampProto Read
				// overload, so a timestamp already on the instance receives the incoming fields
				// instead of being replaced outright.
				global::Assets.Code.Model.Proto.Content.TimestampProto offset = uType.offset;
				// StartSubItem limits the nested Read to the length prefix of field 3; EndSubItem
				// then checks that exactly that many bytes were consumed before the outer loop
				// continues.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				offset = Read(offset, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				// The result is stored only when non-null, so an existing timestamp is never
				// cleared by this branch.
				if (offset != null)
				{
					uType.offset = offset;
				}
				break;
			}
			case 4:
			{
				if (uType == null)
				{
					global::Assets.Code.Model.Proto.Content.EventDrivenChallengeProto created = new global::Assets.Code.Model.Proto.Content.EventDrivenChallengeProto();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					uType = created;
				}
				// Same merge-and-frame sequence as field 3, applied to endOffset.
				global::Assets.Code.Model.Proto.Content.TimestampProto endOffset = uType.endOffset;
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				endOffset = Read(endOffset, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
				if (endOffset != null)
				{
					uType.endOffset = endOffset;
				}
				break;
			}
			default:
				if (uType == null)
				{
					global::Assets.Code.Model.Proto.Content.EventDrivenChallengeProto created = new global::Assets.Code.Model.Proto.Content.EventDrivenChallengeProto();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					uType = created;
				}
				reader.AppendExtensionData(uType);
				break;
			}
		}
		if (uType == null)
		{
			global::Assets.Code.Model.Proto.Content.EventDrivenChallengeProto created = new global::Assets.Code.Model.Proto.Content.EventDrivenChallengeProto();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			uType = created;
		}
		return uType;
	}

	/// <summary>
	/// Writes an event-driven lure: a repeated string list in field 1, then three optional strings
	/// in fields 2 to 4, then extension data.
	/// </summary>
	private static void Write(EventDrivenLureProto uType, global::ProtoBuf.ProtoWriter writer)
	{
		if (((object)uType).GetType() != typeof(global::Assets.Code.Model.Proto.Content.EventDrivenLureProto))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.EventDrivenLureProto), ((object)uType).GetType());
		}
		// The list has no Specified flag; a null or empty list writes nothing, and each entry gets
		// its own field-1 header rather than a packed block, so baskets ["a", "b"] become two
		// separate field-1 records in list order.
		System.Collections.Generic.List<string> baskets = uType.baskets;
		if (baskets == null)
		{
		}
		else
		{
			System.Collections.Generic.List<string>.Enumerator enumerator = baskets.GetEnumerator();
			while (enumerator.MoveNext())
			{
				string current = enumerator.Current;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(current, writer);
			}
		}
		// The member is named event, a C# keyword, so it is reached with the @ prefix; it is
		// written under field 2 only when flagged and non-null.
		if (uType.eventSpecified)
		{
			string eventName = uType.@event;
			if (eventName == null)
			{
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(eventName, writer);
			}
		}
		// id and lureId follow the same flag-and-null rule under fields 3 and 4.
		if (uType.idSpecified)
		{
			string id = uType.id;
			if (id == null)
			{
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(id, writer);
			}
		}
		if (uType.lureIdSpecified)
		{
			string lureId = uType.lureId;
			if (lureId == null)
			{
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(lureId, writer);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)uType, writer);
	}

	/// <summary>
	/// Reads an event-driven lure into uType or a new instance, appending list entries and
	/// overwriting the scalar string fields.
	/// </summary>
	private static EventDrivenLureProto Read(EventDrivenLureProto uType, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (uType == null)
				{
					global::Assets.Code.Model.Proto.Content.EventDrivenLureProto created = new global::Assets.Code.Model.Proto.Content.EventDrivenLureProto();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					uType = created;
				}
				// Entries are appended to whatever the instance already holds, so reading into a
				// pre-filled object extends its baskets instead of replacing them.
				System.Collections.Generic.List<string> baskets = uType.baskets;
				if (baskets == null)
				{
					baskets = new System.Collections.Generic.List<string>();
				}
				// The current field number is kept so TryReadFieldHeader can consume the next
				// header only when it repeats field 1; a run of adjacent field-1 records is read
				// in one pass, while records split by other fields come back through the outer
				// loop and are appended in turn.
				int fieldNumber = reader.FieldNumber;
				do
				{
					string item = reader.ReadString();
					baskets.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 2:
			{
				if (uType == null)
				{
					global::Assets.Code.Model.Proto.Content.EventDrivenLureProto created = new global::Assets.Code.Model.Proto.Content.EventDrivenLureProto();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					uType = created;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					// As with the other strings, a null result keeps the old value but the
					// eventSpecified flag is still set.
					uType.@event = text;
				}
				uType.eventSpecified = true;
				break;
			}
			case 3:
			{
				if (uType == null)
				{
					global::Assets.Code.Model.Proto.Content.EventDrivenLureProto created = new global::Assets.Code.Model.Proto.Content.EventDrivenLureProto();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					uType = created;
				}
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					uType.id = text2;
				}
				uType.idSpecified = true;
				break;
			}
			case 4:
			{
				if (uType == null)
				{
					global::Assets.Code.Model.Proto.Content.EventDrivenLureProto created = new global::Assets.Code.Model.Proto.Content.EventDrivenLureProto();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					uType = created;
				}
				string text3 = reader.ReadString();
				if (text3 != null)
				{
					uType.lureId = text3;
				}
				uType.lureIdSpecified = true;
				break;
			}
			// Field numbers above 4 or otherwise unknown are kept as extension data for later
			// rewriting.
			default:
				if (uType == null)
				{
					global::Assets.Code.Model.Proto.Content.EventDrivenLureProto created = new global::Assets.Code.Model.Proto.Content.EventDrivenLureProto();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					uType = created;
				}
				reader.AppendExtensionData(uType);
				break;
			}
		}
		// An empty lure message still returns a new, registered instance rather than null.
		if (uType == null)
		{
			global::Assets.Code.Model.Proto.Content.EventDrivenLureProto created = new global::Assets.Code.Model.Proto.Content.EventDrivenLureProto();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			uType = created;
		}
		return uType;
	}

	/// <summary>
	/// Writes an event-driven offer pack: an optional group id in field 1 and a repeated list of
	/// nested offer packs in field 2.
	/// </summary>
	private static void Write(EventDrivenOfferpackProto uType, global::ProtoBuf.ProtoWriter writer)
	{
		if (((object)uType).GetType() != typeof(global::Assets.Code.Model.Proto.Content.EventDrivenOfferpackProto))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.EventDrivenOfferpackProto), ((object)uType).GetType());
		}
		if (uType.groupIdSpecified)
		{
			string groupId = uType.groupId;
			if (groupId == null)
			{
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(groupId, writer);
			}
		}
		// Each offer pack is written as its own field-2 sub-message, framed with StartSubItem and
		// EndSubItem around the MoneyDivisionedOfferPackProto Write overload; a null list writes
		// nothing, and list order is kept on the wire.
		System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.MoneyDivisionedOfferPackProto> offerpacks = uType.offerpacks;
		if (offerpacks == null)
		{
		}
		else
		{
			System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.MoneyDivisionedOfferPackProto>.Enumerator enumerator = offerpacks.GetEnumerator();
			while (enumerator.MoveNext())
			{
				global::Assets.Code.Model.Proto.Content.MoneyDivisionedOfferPackProto current = enumerator.Current;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Extension data is written after the offer packs, so unknown fields kept from an earlier
		// read follow the known ones.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)uType, writer);
	}
}
