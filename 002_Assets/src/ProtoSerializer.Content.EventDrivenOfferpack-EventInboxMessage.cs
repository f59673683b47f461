/*
 * Converts several content message types, and the EventGoalEnumProto enum, to and from the
 * protobuf wire format using protobuf-net's ProtoReader and ProtoWriter. Each Write overload emits
 * fields in ascending field-number order, skipping any field whose Specified flag is false or
 * whose value is null, and closes with any stored extension data. Each Read overload loops over
 * field headers until the reader reports 0, creating its target object lazily, and returns it even
 * when no fields arrived. Nested messages and lists are framed with StartSubItem/EndSubItem and
 * passed to the overload for the nested type, so these methods call one another recursively.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using Assets.Code.Model.Proto.Content;

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Reads an EventDrivenOfferpackProto: field 1 fills groupId, field 2 holds repeated offer
	/// packs, and any other field number is kept as extension data. A non-null object_ argument is
	/// filled in place, so a repeated scalar field overwrites the earlier value.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.EventDrivenOfferpackProto Read(Assets.Code.Model.Proto.Content.EventDrivenOfferpackProto object_, ProtoBuf.ProtoReader reader_) {
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop; each case ends in continue to go back and read the next header.
		while((fieldNumber = reader_.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1: {
				// The object is created only when the first field arrives and is registered with
				// NoteObject right away, before any nested read can run.
				if(object_==null) {
					object_ = new Assets.Code.Model.Proto.Content.EventDrivenOfferpackProto();
					ProtoBuf.ProtoReader.NoteObject(object_, reader_);
				}
				object_.groupId = reader_.ReadString();
				// The Specified flag records that the field was present on the wire, and the Write
				// overloads check it before emitting a field.
				object_.groupIdSpecified = true;
				continue;
			}
			case 2: {
				if(object_==null) {
					object_ = new Assets.Code.Model.Proto.Content.EventDrivenOfferpackProto();
					ProtoBuf.ProtoReader.NoteObject(object_, reader_);
				}
				global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.MoneyDivisionedOfferPackProto> list = object_.offerpacks;
				if (list == null) list = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.MoneyDivisionedOfferPackProto>();
				// The current field number is saved so the loop below can keep consuming entries
				// as long as the next header repeats this same number.
				int num = reader_.FieldNumber;
				// Each list element is a length-delimited sub-item: StartSubItem limits reading to
				// its bytes, the nested Read stops at that limit, and EndSubItem returns to the
				// outer message. Three consecutive field-2 entries therefore go through this loop
				// three times.
				do {
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader_);
					// default(...) is passed so that each element is read into a new instance,
					// never into an earlier one.
					Assets.Code.Model.Proto.Content.MoneyDivisionedOfferPackProto item = Read(default(Assets.Code.Model.Proto.Content.MoneyDivisionedOfferPackProto), reader_);
					ProtoBuf.ProtoReader.EndSubItem(token, reader_);
					list.Add(item);
				} while(reader_.TryReadFieldHeader(num));
				continue;
			}
			default: {
				if(object_==null) {
					object_ = new Assets.Code.Model.Proto.Content.EventDrivenOfferpackProto();
					ProtoBuf.ProtoReader.NoteObject(object_, reader_);
				}
				// Fields this reader does not know are stored on the object, so the matching Write
				// can emit them again through AppendExtensionData.
				reader_.AppendExtensionData(object_);
				continue;
			}
			}
		}
		// An empty message has no field headers, so the loop never runs; this still returns a new
		// object rather than null.
		if(object_==null) {
			object_ = new Assets.Code.Model.Proto.Content.EventDrivenOfferpackProto();
			ProtoBuf.ProtoReader.NoteObject(object_, reader_);
		}
		return object_;
	}
	
	/// <summary>
	/// Writes the enum as field 1 with varint encoding. For example, GET_LURE_GOAL produces the
	/// header byte 0x08, which is (1 &lt;&lt; 3) | 0, followed by the varint 4.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.EventGoalEnumProto value_, ProtoBuf.ProtoWriter writer_) {
		// The header is written before the value is checked, so an unmapped value throws after the
		// header has already gone out.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer_);
		// Each enum member maps to a fixed integer from 0 to 20, and Read below uses the same
		// table in reverse; changing a number here without changing Read breaks round-tripping.
		if (value_ == Assets.Code.Model.Proto.Content.EventGoalEnumProto.PLAY_DUEL_GOAL) ProtoBuf.ProtoWriter.WriteInt32((int)0, writer_);
		else
		if (value_ == Assets.Code.Model.Proto.Content.EventGoalEnumProto.DUEL_WIN_STREAK_GOAL) ProtoBuf.ProtoWriter.WriteInt32((int)1, writer_);
		else
		if (value_ == Assets.Code.Model.Proto.Content.EventGoalEnumProto.CATCH_FISH_GOAL) ProtoBuf.ProtoWriter.WriteInt32((int)2, writer_);
		else
		if (value_ == Assets.Code.Model.Proto.Content.EventGoalEnumProto.CATCH_FISH_SUMMARY_GOAL) ProtoBuf.ProtoWriter.WriteInt32((int)3, writer_);
		else
		if (value_ == Assets.Code.Model.Proto.Content.EventGoalEnumProto.GET_LURE_GOAL) ProtoBuf.ProtoWriter.WriteInt32((int)4, writer_);
		else
		if (value_ == Assets.Code.Model.Proto.Content.EventGoalEnumProto.UPGRADE_LURE_GOAL) ProtoBuf.ProtoWriter.WriteInt32((int)5, writer_);
		else
		if (value_ == Assets.Code.Model.Proto.Content.EventGoalEnumProto.DONATE_LURE_GOAL) ProtoBuf.ProtoWriter.WriteInt32((int)6, writer_);
		else
		if (value_ == Assets.Code.Model.Proto.Content.EventGoalEnumProto.GET_RESOURCES_GOAL) ProtoBuf.ProtoWriter.WriteInt32((int)7, writer_);
		else
		if (value_ == Assets.Code.Model.Proto.Content.EventGoalEnumProto.GET_BUFF_GOAL) ProtoBuf.ProtoWriter.WriteInt32((int)8, writer_);
		else
		if (value_ == Assets.Code.Model.Proto.Content.EventGoalEnumProto.USE_BUFF_GOAL) ProtoBuf.ProtoWriter.WriteInt32((int)9, writer_);
		else
		if (value_ == Assets.Code.Model.Proto.Content.EventGoalEnumProto.GET_PERK_GOAL) ProtoBuf.ProtoWriter.WriteInt32((int)10, writer_);
		else
		if (value_ == Assets.Code.Model.Proto.Content.EventGoalEnumProto.FINISH_CHALLENGE_GOAL) ProtoBuf.ProtoWriter.WriteInt32((int)11, writer_);
		else
		if (value_ == Assets.Code.Model.Proto.Content.EventGoalEnumProto.FINISH_CHAMPIONSHIPS_GOAL) ProtoBuf.ProtoWriter.WriteInt32((int)12, writer_);
		else
		if (value_ == Assets.Code.Model.Proto.Content.EventGoalEnumProto.OPEN_BOOSTER_GOAL) ProtoBuf.ProtoWriter.WriteInt32((int)13, writer_);
		else
		if (value_ == Assets.Code.Model.Proto.Content.EventGoalEnumProto.GET_ROD_GOAL) ProtoBuf.ProtoWriter.WriteInt32((int)14, writer_);
		else
		if (value_ == Assets.Code.Model.Proto.Content.EventGoalEnumProto.EVOLVE_ROD_GOAL) ProtoBuf.ProtoWriter.WriteInt32((int)15, writer_);
		else
		if (value_ == Assets.Code.Model.Proto.Content.EventGoalEnumProto.REDRAW_ROD_GOAL) ProtoBuf.ProtoWriter.WriteInt32((int)16, writer_);
		else
		if (value_ == Assets.Code.Model.Proto.Content.EventGoalEnumProto.BEST_CATCH_FISH_GOAL) ProtoBuf.ProtoWriter.WriteInt32((int)17, writer_);
		else
		if (value_ == Assets.Code.Model.Proto.Content.EventGoalEnumProto.OPEN_CHEST_GOAL) ProtoBuf.ProtoWriter.WriteInt32((int)18, writer_);
		else
		if (value_ == Assets.Code.Model.Proto.Content.EventGoalEnumProto.ADD_CHEST_HOOK_GOAL) ProtoBuf.ProtoWriter.WriteInt32((int)19, writer_);
		else
		if (value_ == Assets.Code.Model.Proto.Content.EventGoalEnumProto.FISH_DAMAGE_GOAL) ProtoBuf.ProtoWriter.WriteInt32((int)20, writer_);
		else ProtoBuf.ProtoWriter.ThrowEnumException(writer_, value_);
	}
	
	/// <summary>
	/// Reads a varint and maps it back to an EventGoalEnumProto member; the value_ argument is not
	/// used.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.EventGoalEnumProto Read(Assets.Code.Model.Proto.Content.EventGoalEnumProto value_, ProtoBuf.ProtoReader reader_) {
		// Reading 13, for example, returns OPEN_BOOSTER_GOAL, and 20 returns FISH_DAMAGE_GOAL.
		int num = reader_.ReadInt32();
		switch (num) {
		case (int)0: return EventGoalEnumProto.PLAY_DUEL_GOAL;
		case (int)1: return EventGoalEnumProto.DUEL_WIN_STREAK_GOAL;
		case (int)2: return EventGoalEnumProto.CATCH_FISH_GOAL;
		case (int)3: return EventGoalEnumProto.CATCH_FISH_SUMMARY_GOAL;
		case (int)4: return EventGoalEnumProto.GET_LURE_GOAL;
		case (int)5: return EventGoalEnumProto.UPGRADE_LURE_GOAL;
		case (int)6: return EventGoalEnumProto.DONATE_LURE_GOAL;
		case (int)7: return EventGoalEnumProto.GET_RESOURCES_GOAL;
		case (int)8: return EventGoalEnumProto.GET_BUFF_GOAL;
		case (int)9: return EventGoalEnumProto.USE_BUFF_GOAL;
		case (int)10: return EventGoalEnumProto.GET_PERK_GOAL;
		case (int)11: return EventGoalEnumProto.FINISH_CHALLENGE_GOAL;
		case (int)12: return EventGoalEnumProto.FINISH_CHAMPIONSHIPS_GOAL;
		case (int)13: return EventGoalEnumProto.OPEN_BOOSTER_GOAL;
		case (int)14: return EventGoalEnumProto.GET_ROD_GOAL;
		case (int)15: return EventGoalEnumProto.EVOLVE_ROD_GOAL;
		case (int)16: return EventGoalEnumProto.REDRAW_ROD_GOAL;
		case (int)17: return EventGoalEnumProto.BEST_CATCH_FISH_GOAL;
		case (int)18: return EventGoalEnumProto.OPEN_CHEST_GOAL;
		case (int)19: return EventGoalEnumProto.ADD_CHEST_HOOK_GOAL;
		case (int)20: return EventGoalEnumProto.FISH_DAMAGE_GOAL;
		default:
			// Any integer outside 0 to 20 raises an enum exception that names the type and the
			// value; the return after it exists only because every path of the method must return
			// a value.
			reader_.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.EventGoalEnumProto), num);
			return default(Assets.Code.Model.Proto.Content.EventGoalEnumProto);
		}
	}
	
	/// <summary>
	/// Writes id as field 1 and value as field 2, both as length-delimited strings.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.EventGroupTileLockitProto type, ProtoBuf.ProtoWriter dest) {
		// Only the exact type is accepted; an instance of a subclass is rejected through
		// ThrowUnexpectedSubtype before anything is written.
		if(type.GetType() != typeof(Assets.Code.Model.Proto.Content.EventGroupTileLockitProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventGroupTileLockitProto), type.GetType());
		// A string field is written only when its Specified flag is set and its value is non-null,
		// so a flagged null string still writes nothing.
		if(type.idSpecified) {
			string val = type.id;
			if (val != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		if(type.valueSpecified) {
			string val = type.value;
			if (val != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		// Extension data captured by Read is written after the known fields, so unknown fields
		// survive a read and write cycle.
		ProtoBuf.ProtoWriter.AppendExtensionData(type, dest);
	}
	
	/// <summary>
	/// Reads field 1 into id and field 2 into value, setting each Specified flag; it follows the
	/// same lazy-creation and extension-data pattern as the other Read overloads.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.EventGroupTileLockitProto Read(Assets.Code.Model.Proto.Content.EventGroupTileLockitProto object_, ProtoBuf.ProtoReader reader_) {
		int fieldNumber;
		while((fieldNumber = reader_.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1: {
				if(object_==null) {
					object_ = new Assets.Code.Model.Proto.Content.EventGroupTileLockitProto();
					ProtoBuf.ProtoReader.NoteObject(object_, reader_);
				}
				object_.id = reader_.ReadString();
				object_.idSpecified = true;
				continue;
			}
			case 2: {
				if(object_==null) {
					object_ = new Assets.Code.Model.Proto.Content.EventGroupTileLockitProto();
					ProtoBuf.ProtoReader.NoteObject(object_, reader_);
				}
				object_.value = reader_.ReadString();
				object_.valueSpecified = true;
				continue;
			}
			default: {
				if(object_==null) {
					object_ = new Assets.Code.Model.Proto.Content.EventGroupTileLockitProto();
					ProtoBuf.ProtoReader.NoteObject(object_, reader_);
				}
				reader_.AppendExtensionData(object_);
				continue;
			}
			}
		}
		if(object_==null) {
			object_ = new Assets.Code.Model.Proto.Content.EventGroupTileLockitProto();
			ProtoBuf.ProtoReader.NoteObject(object_, reader_);
		}
		return object_;
	}
	
	/// <summary>
	/// Writes bestOf, id, limit, points, requiredId and translationId as fields 1 to 6 in that
	/// order.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.EventIdGoalProto type, ProtoBuf.ProtoWriter dest) {
		if(type.GetType() != typeof(Assets.Code.Model.Proto.Content.EventIdGoalProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventIdGoalProto), type.GetType());
		// Value-type fields are written whenever their flag is set, even when the value is false
		// or 0, so an explicit default is kept on the wire.
		if(type.bestOfSpecified) {
			bool val = type.bestOf;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
		}
		if(type.idSpecified) {
			string val = type.id;
			if (val != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		// For example, limit = 5 with limitSpecified true writes the header byte 0x18, which is (3
		// << 3) | 0, then the varint 5.
		if(type.limitSpecified) {
			int val = type.limit;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		}
		if(type.pointsSpecified) {
			int val = type.points;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		}
		if(type.requiredIdSpecified) {
			string val = type.requiredId;
			if (val != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		if(type.translationIdSpecified) {
			string val = type.translationId;
			if (val != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(type, dest);
	}
	
	/// <summary>
	/// Reads fields 1 to 6 into the matching members, each with its Specified flag set; the order
	/// of the cases does not constrain the order in which fields arrive.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.EventIdGoalProto Read(Assets.Code.Model.Proto.Content.EventIdGoalProto object_, ProtoBuf.ProtoReader reader_) {
		int fieldNumber;
		while((fieldNumber = reader_.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1: {
				if(object_==null) {
					object_ = new Assets.Code.Model.Proto.Content.EventIdGoalProto();
					ProtoBuf.ProtoReader.NoteObject(object_, reader_);
				}
				// A boolean arrives as a varint, and ReadBoolean turns it into true or false.
				object_.bestOf = reader_.ReadBoolean();
				object_.bestOfSpecified = true;
				continue;
			}
			case 2: {
				if(object_==null) {
					object_ = new Assets.Code.Model.Proto.Content.EventIdGoalProto();
					ProtoBuf.ProtoReader.NoteObject(object_, reader_);
				}
				object_.id = reader_.ReadString();
				object_.idSpecified = true;
				continue;
			}
			case 3: {
				if(object_==null) {
					object_ = new Assets.Code.Model.Proto.Content.EventIdGoalProto();
					ProtoBuf.ProtoReader.NoteObject(object_, reader_);
				}
				object_.limit = reader_.ReadInt32();
				object_.limitSpecified = true;
				continue;
			}
			case 4: {
				if(object_==null) {
					object_ = new Assets.Code.Model.Proto.Content.EventIdGoalProto();
					ProtoBuf.ProtoReader.NoteObject(object_, reader_);
				}
				object_.points = reader_.ReadInt32();
				object_.pointsSpecified = true;
				continue;
			}
			case 5: {
				if(object_==null) {
					object_ = new Assets.Code.Model.Proto.Content.EventIdGoalProto();
					ProtoBuf.ProtoReader.NoteObject(object_, reader_);
				}
				object_.requiredId = reader_.ReadString();
				object_.requiredIdSpecified = true;
				continue;
			}
			case 6: {
				if(object_==null) {
					object_ = new Assets.Code.Model.Proto.Content.EventIdGoalProto();
					ProtoBuf.ProtoReader.NoteObject(object_, reader_);
				}
				object_.translationId = reader_.ReadString();
				object_.translationIdSpecified = true;
				continue;
			}
			default: {
				if(object_==null) {
					object_ = new Assets.Code.Model.Proto.Content.EventIdGoalProto();
					ProtoBuf.ProtoReader.NoteObject(object_, reader_);
				}
				reader_.AppendExtensionData(object_);
				continue;
			}
			}
		}
		if(object_==null) {
			object_ = new Assets.Code.Model.Proto.Content.EventIdGoalProto();
			ProtoBuf.ProtoReader.NoteObject(object_, reader_);
		}
		return object_;
	}
	
	/// <summary>
	/// Writes the conditions list as repeated field 1, the goals list as repeated field 2, and then
	/// id as field 3.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.EventIdTargetProto type, ProtoBuf.ProtoWriter dest) {
		if(type.GetType() != typeof(Assets.Code.Model.Proto.Content.EventIdTargetProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventIdTargetProto), type.GetType());
		// A null list writes nothing, and so does an empty list, so after a read both come back
		// without any field 1 entries.
		if(type.conditions != null) {
			foreach(Assets.Code.Model.Proto.Content.EventConditionProto obj in type.conditions) {
				// Each element gets its own header; WireType.String marks the element as
				// length-delimited, which embedded messages require.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				// StartSubItem reserves space for the length prefix, and EndSubItem fills it in
				// once the nested Write has finished.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
				Write(obj, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Goals are written with the EventIdGoalProto overload above, one sub-item per element.
		if(type.goals != null) {
			foreach(Assets.Code.Model.Proto.Content.EventIdGoalProto obj in type.goals) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
				Write(obj, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		// id is written after both lists, which keeps the fields in ascending order.
		if(type.idSpecified) {
			string val = type.id;
			if (val != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(type, dest);
	}
	
	/// <summary>
	/// Reads conditions (field 1) and goals (field 2) as runs of sub-items, and id (field 3) as a
	/// string.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.EventIdTargetProto Read(Assets.Code.Model.Proto.Content.EventIdTargetProto object_, ProtoBuf.ProtoReader reader_) {
		int fieldNumber;
		while((fieldNumber = reader_.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1: {
				if(object_==null) {
					object_ = new Assets.Code.Model.Proto.Content.EventIdTargetProto();
					ProtoBuf.ProtoReader.NoteObject(object_, reader_);
				}
				global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto> list = object_.conditions;
				if (list == null) list = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto>();
				// As in the offer-pack reader, the saved field number lets the do/while loop take
				// consecutive entries of the same field in one pass.
				int num = reader_.FieldNumber;
				do {
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader_);
					Assets.Code.Model.Proto.Content.EventConditionProto item = Read(default(Assets.Code.Model.Proto.Content.EventConditionProto), reader_);
					ProtoBuf.ProtoReader.EndSubItem(token, reader_);
					list.Add(item);
				} while(reader_.TryReadFieldHeader(num));
				continue;
			}
			case 2: {
				if(object_==null) {
					object_ = new Assets.Code.Model.Proto.Content.EventIdTargetProto();
					ProtoBuf.ProtoReader.NoteObject(object_, reader_);
				}
				// Goal elements are read by the EventIdGoalProto Read overload, each into a new
				// instance.
				global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdGoalProto> list = object_.goals;
				if (list == null) list = new global::System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIdGoalProto>();
				int num = reader_.FieldNumber;
				do {
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader_);
					Assets.Code.Model.Proto.Content.EventIdGoalProto item = Read(default(Assets.Code.Model.Proto.Content.EventIdGoalProto), reader_);
					ProtoBuf.ProtoReader.EndSubItem(token, reader_);
					list.Add(item);
				} while(reader_.TryReadFieldHeader(num));
				continue;
			}
			case 3: {
				if(object_==null) {
					object_ = new Assets.Code.Model.Proto.Content.EventIdTargetProto();
					ProtoBuf.ProtoReader.NoteObject(object_, reader_);
				}
				object_.id = reader_.ReadString();
				object_.idSpecified = true;
				continue;
			}
			default: {
				if(object_==null) {
					object_ = new Assets.Code.Model.Proto.Content.EventIdTargetProto();
					ProtoBuf.ProtoReader.NoteObject(object_, reader_);
				}
				reader_.AppendExtensionData(object_);
				continue;
			}
			}
		}
		if(object_==null) {
			object_ = new Assets.Code.Model.Proto.Content.EventIdTargetProto();
			ProtoBuf.ProtoReader.NoteObject(object_, reader_);
		}
		return object_;
	}
	
	/// <summary>
	/// Writes groupId (1), text (2), the tutor sub-message (3) and link (4) in that order.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.EventInboxMessageProto type, ProtoBuf.ProtoWriter dest) {
		if(type.GetType() != typeof(Assets.Code.Model.Proto.Content.EventInboxMessageProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventInboxMessageProto), type.GetType());
		if(type.groupIdSpecified) {
			string val = type.groupId;
			if (val != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		if(type.textSpecified) {
			string val = type.text;
			if (val != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		// tutor has no Specified flag, so whether it is written depends only on whether it is
		// null.
		Assets.Code.Model.Proto.Content.AssetBundleEntryProto tutor = type.tutor;
		if(tutor != null) {
			// The nested AssetBundleEntryProto is length-delimited, so the header uses
			// WireType.String and the body is wrapped in a sub-item.
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tutor, dest);
			Write(tutor, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		// link is field 4 and follows the same flag-and-null check as the other strings.
		if(type.linkSpecified) {
			string val = type.link;
			if (val != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(type, dest);
	}
	
	/// <summary>
	/// Reads the four fields of EventInboxMessageProto; a repeated field 3 merges into the existing
	/// tutor rather than replacing it.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.EventInboxMessageProto Read(Assets.Code.Model.Proto.Content.EventInboxMessageProto object_, ProtoBuf.ProtoReader reader_) {
		int fieldNumber;
		while((fieldNumber = reader_.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1: {
				if(object_==null) {
					object_ = new Assets.Code.Model.Proto.Content.EventInboxMessageProto();
					ProtoBuf.ProtoReader.NoteObject(object_, reader_);
				}
				object_.groupId = reader_.ReadString();
				object_.groupIdSpecified = true;
				continue;
			}
			case 2: {
				if(object_==null) {
					object_ = new Assets.Code.Model.Proto.Content.EventInboxMessageProto();
					ProtoBuf.ProtoReader.NoteObject(object_, reader_);
				}
				object_.text = reader_.ReadString();
				object_.textSpecified = true;
				continue;
			}
			case 3: {
				if(object_==null) {
					object_ = new Assets.Code.Model.Proto.Content.EventInboxMessageProto();
					ProtoBuf.ProtoReader.NoteObject(object_, reader_);
				}
				// The current tutor is passed to the nested Read, which fills in that instance
				// when it is non-null and creates a new one when it is null.
				Assets.Code.Model.Proto.Content.AssetBundleEntryProto tutor = object_.tutor;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader_);
				// The nested Read stops at the sub-item boundary that StartSubItem set, so it
				// cannot consume fields that belong to this message.
				tutor = Read(tutor, reader_);
				ProtoBuf.ProtoReader.EndSubItem(token, reader_);
				// tutor is assigned only when non-null, so an existing value is never cleared
				// here.
				if (tutor != null) object_.tutor = tutor;
				continue;
			}
			case 4: {
				if(object_==null) {
					object_ = new Assets.Code.Model.Proto.Content.EventInboxMessageProto();
					ProtoBuf.ProtoReader.NoteObject(object_, reader_);
				}
				object_.link = reader_.ReadString();
				object_.linkSpecified = true;
				continue;
			}
			default: {
				if(object_==null) {
					object_ = new Assets.Code.Model.Proto.Content.EventInboxMessageProto();
					ProtoBuf.ProtoReader.NoteObject(object_, reader_);
				}
				reader_.AppendExtensionData(object_);
				continue;
			}
			}
		}
		// A message with no fields still produces a new, registered object, so callers never
		// receive null from this method.
		if(object_==null) {
			object_ = new Assets.Code.Model.Proto.Content.EventInboxMessageProto();
			ProtoBuf.ProtoReader.NoteObject(object_, reader_);
		}
		return object_;
	}
}
