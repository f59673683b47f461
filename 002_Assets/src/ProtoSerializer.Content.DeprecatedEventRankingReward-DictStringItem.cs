/*
 * Serializes and deserializes a group of content message classes to and from the protocol buffer
 * wire format, as static Write and Read overloads on the partial ProtoSerializer type model. Each
 * Write rejects subclasses and writes the fields that are present in ascending field-number order.
 * It hands nested messages to the matching Write overload inside a length-prefixed sub-item, then
 * appends stored extension data. Each Read loops over field headers until the reader reports none,
 * creating its target lazily and registering it with NoteObject. It stores each known field with
 * its Specified flag, keeps unknown fields as extension data, and never returns null, even for an
 * empty message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

// ReSharper disable once CheckNamespace
public sealed partial class ProtoSerializer : TypeModel {
	/// <summary>
	/// Merges a DeprecatedEventRankingRewardProto from the reader into the instance passed in, or
	/// into a new one when null is passed, and returns that instance. Wire fields map as 1 id, 2
	/// order, 3 rangeInPercent, 4 rangeMax and 5 rewardId. A field absent from the stream leaves
	/// the passed instance's value and Specified flag untouched, so passing an existing object
	/// merges into it rather than replacing it.
	/// </summary>
	static Assets.Code.Model.Proto.Content.DeprecatedEventRankingRewardProto Read(Assets.Code.Model.Proto.Content.DeprecatedEventRankingRewardProto deprecatedEventRankingRewardProto, ProtoReader reader) {
		int fieldFieldNumber;
		// ReadFieldHeader yields 0 once the current message or sub-item is exhausted, which ends
		// the loop, and each pass consumes exactly one field. When a scalar field number appears
		// twice, the later value overwrites the earlier one.
		while ((fieldFieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldFieldNumber) {
			case 1:
				// The object is created only when the first field arrives, and it is registered
				// with NoteObject before any value is stored on it. Every case repeats this guard
				// because any field, including an unknown one, may come first.
				if (deprecatedEventRankingRewardProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventRankingRewardProto newDeprecatedEventRankingRewardProto = new Assets.Code.Model.Proto.Content.DeprecatedEventRankingRewardProto();
					ProtoReader.NoteObject(newDeprecatedEventRankingRewardProto, reader);
					deprecatedEventRankingRewardProto = newDeprecatedEventRankingRewardProto;
				}
				// A null string from the reader leaves the current id in place, yet idSpecified is
				// still set below, so a merged object can carry the flag together with its earlier
				// value.
				string id = reader.ReadString();
				if (id != null) {
					deprecatedEventRankingRewardProto.id = id;
				}
				deprecatedEventRankingRewardProto.idSpecified = true;
				break;
			case 2:
				if (deprecatedEventRankingRewardProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventRankingRewardProto newDeprecatedEventRankingRewardProto = new Assets.Code.Model.Proto.Content.DeprecatedEventRankingRewardProto();
					ProtoReader.NoteObject(newDeprecatedEventRankingRewardProto, reader);
					deprecatedEventRankingRewardProto = newDeprecatedEventRankingRewardProto;
				}
				// order is a plain varint int32 on the wire, not zigzag, so a negative value such
				// as -1 arrives as a ten-byte varint and is narrowed back to -1 here.
				int order = reader.ReadInt32();
				deprecatedEventRankingRewardProto.order = order;
				deprecatedEventRankingRewardProto.orderSpecified = true;
				break;
			case 3:
				if (deprecatedEventRankingRewardProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventRankingRewardProto newDeprecatedEventRankingRewardProto = new Assets.Code.Model.Proto.Content.DeprecatedEventRankingRewardProto();
					ProtoReader.NoteObject(newDeprecatedEventRankingRewardProto, reader);
					deprecatedEventRankingRewardProto = newDeprecatedEventRankingRewardProto;
				}
				bool rangeInPercent = reader.ReadBoolean();
				deprecatedEventRankingRewardProto.rangeInPercent = rangeInPercent;
				// Setting the flag together with the value lets callers tell an explicit false on
				// the wire from a field that never arrived, since the bool alone cannot show the
				// difference.
				deprecatedEventRankingRewardProto.rangeInPercentSpecified = true;
				break;
			case 4:
				if (deprecatedEventRankingRewardProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventRankingRewardProto newDeprecatedEventRankingRewardProto = new Assets.Code.Model.Proto.Content.DeprecatedEventRankingRewardProto();
					ProtoReader.NoteObject(newDeprecatedEventRankingRewardProto, reader);
					deprecatedEventRankingRewardProto = newDeprecatedEventRankingRewardProto;
				}
				// rangeMax gets the same varint handling as order. Its flag marks that the stream
				// carried the field even when the value read is 0.
				int rangeMax = reader.ReadInt32();
				deprecatedEventRankingRewardProto.rangeMax = rangeMax;
				deprecatedEventRankingRewardProto.rangeMaxSpecified = true;
				break;
			case 5:
				if (deprecatedEventRankingRewardProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventRankingRewardProto newDeprecatedEventRankingRewardProto = new Assets.Code.Model.Proto.Content.DeprecatedEventRankingRewardProto();
					ProtoReader.NoteObject(newDeprecatedEventRankingRewardProto, reader);
					deprecatedEventRankingRewardProto = newDeprecatedEventRankingRewardProto;
				}
				// rewardId follows the same rule as id: a null read keeps the old value, but the
				// flag is set either way.
				string rewardId = reader.ReadString();
				if (rewardId != null) {
					deprecatedEventRankingRewardProto.rewardId = rewardId;
				}
				deprecatedEventRankingRewardProto.rewardIdSpecified = true;
				break;
			// A field number outside 1 to 5 is not discarded. It goes to AppendExtensionData,
			// which stores the raw field on the object so that a later write can emit it again,
			// and so it survives a read and write round trip.
			default:
				if (deprecatedEventRankingRewardProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventRankingRewardProto newDeprecatedEventRankingRewardProto = new Assets.Code.Model.Proto.Content.DeprecatedEventRankingRewardProto();
					ProtoReader.NoteObject(newDeprecatedEventRankingRewardProto, reader);
					deprecatedEventRankingRewardProto = newDeprecatedEventRankingRewardProto;
				}
				reader.AppendExtensionData(deprecatedEventRankingRewardProto);
				break;
			}
		}
		// A message with no fields, such as a zero-length sub-item, never enters the switch, so
		// this final guard still produces a registered default instance and the method never
		// returns null.
		if (deprecatedEventRankingRewardProto == null) {
			Assets.Code.Model.Proto.Content.DeprecatedEventRankingRewardProto newDeprecatedEventRankingRewardProto = new Assets.Code.Model.Proto.Content.DeprecatedEventRankingRewardProto();
			ProtoReader.NoteObject(newDeprecatedEventRankingRewardProto, reader);
			deprecatedEventRankingRewardProto = newDeprecatedEventRankingRewardProto;
		}
		return deprecatedEventRankingRewardProto;
	}
	/// <summary>
	/// Writes a DeprecatedEventTargetsGroupProto. The nested messages are 1 coverPhoto, 4 endTime,
	/// 5 icon, 7 rewardGrantedIcon, 8 startTime, 9 targets (repeated) and 10 thumbnail. The strings
	/// are 2 descriptionId, 3 detailId, 6 id, 11 translationId and 12 translationParameter. Fields
	/// go out in that ascending order.
	/// </summary>
	static void Write(Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto deprecatedEventTargetsGroupProto, ProtoWriter writer) {
		// GetType is called before any null check, so the caller must pass a non-null instance.
		Type deprecatedEventTargetsGroupProtoType = deprecatedEventTargetsGroupProto.GetType();
		// The type must match exactly. A subclass instance goes to ThrowUnexpectedSubtype, because
		// this routine writes only the fields declared on this class and would drop any others.
		if (deprecatedEventTargetsGroupProtoType != typeof (Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto)) {
			ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto), deprecatedEventTargetsGroupProtoType);
		}
		// Message-typed fields have no Specified flag; being non-null is the only condition for
		// writing them.
		if (deprecatedEventTargetsGroupProto.coverPhoto != null) {
			// Nested messages use the length-delimited wire type, so field 1 gets header 10, from
			// (1 << 3) | 2. The sequence of header, StartSubItem, nested Write and EndSubItem must
			// stay in this order, because EndSubItem closes the length prefix opened by
			// StartSubItem around exactly the bytes written between them.
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken coverPhotoToken = ProtoWriter.StartSubItem(deprecatedEventTargetsGroupProto.coverPhoto, writer);
			// Overload resolution on the field's static type picks the AssetBundleEntryProto
			// Write.
			Write(deprecatedEventTargetsGroupProto.coverPhoto, writer);
			ProtoWriter.EndSubItem(coverPhotoToken, writer);
		}
		// String fields need both the Specified flag and a non-null value. An empty string with
		// the flag set is still written, as header 18 ((2 << 3) | 2) followed by a zero length. A
		// set flag with a null value writes nothing.
		if (deprecatedEventTargetsGroupProto.descriptionIdSpecified && deprecatedEventTargetsGroupProto.descriptionId != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(deprecatedEventTargetsGroupProto.descriptionId, writer);
		}
		if (deprecatedEventTargetsGroupProto.detailIdSpecified && deprecatedEventTargetsGroupProto.detailId != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(deprecatedEventTargetsGroupProto.detailId, writer);
		}
		// endTime is a nested TimestampProto written the same way as the asset entries, under
		// field 4; startTime uses field 8.
		if (deprecatedEventTargetsGroupProto.endTime != null) {
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken endTimeToken = ProtoWriter.StartSubItem(deprecatedEventTargetsGroupProto.endTime, writer);
			Write(deprecatedEventTargetsGroupProto.endTime, writer);
			ProtoWriter.EndSubItem(endTimeToken, writer);
		}
		if (deprecatedEventTargetsGroupProto.icon != null) {
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			SubItemToken iconToken = ProtoWriter.StartSubItem(deprecatedEventTargetsGroupProto.icon, writer);
			Write(deprecatedEventTargetsGroupProto.icon, writer);
			ProtoWriter.EndSubItem(iconToken, writer);
		}
		// id is field 6 here, unlike the ranking reward, where id is field 1; the numbers are per
		// message type.
		if (deprecatedEventTargetsGroupProto.idSpecified && deprecatedEventTargetsGroupProto.id != null) {
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(deprecatedEventTargetsGroupProto.id, writer);
		}
		if (deprecatedEventTargetsGroupProto.rewardGrantedIcon != null) {
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			SubItemToken rewardGrantedIconToken = ProtoWriter.StartSubItem(deprecatedEventTargetsGroupProto.rewardGrantedIcon, writer);
			Write(deprecatedEventTargetsGroupProto.rewardGrantedIcon, writer);
			ProtoWriter.EndSubItem(rewardGrantedIconToken, writer);
		}
		if (deprecatedEventTargetsGroupProto.startTime != null) {
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			SubItemToken startTimeToken = ProtoWriter.StartSubItem(deprecatedEventTargetsGroupProto.startTime, writer);
			Write(deprecatedEventTargetsGroupProto.startTime, writer);
			ProtoWriter.EndSubItem(startTimeToken, writer);
		}
		// targets is a repeated, unpacked field. Each element gets its own header 74 ((9 << 3) |
		// 2) and its own length prefix, in list order. An empty list writes nothing, so a reader
		// sees no field 9 for either an empty or a null list.
		if (deprecatedEventTargetsGroupProto.targets != null) {
			List<Assets.Code.Model.Proto.Content.EventTargetRefProto> targets = deprecatedEventTargetsGroupProto.targets;
			for (int i = 0; i < targets.Count; ++i) {
				Assets.Code.Model.Proto.Content.EventTargetRefProto targetsItem = targets[i];
				ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
				SubItemToken targetsToken = ProtoWriter.StartSubItem(targetsItem, writer);
				Write(targetsItem, writer);
				ProtoWriter.EndSubItem(targetsToken, writer);
			}
		}
		if (deprecatedEventTargetsGroupProto.thumbnail != null) {
			ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
			SubItemToken thumbnailToken = ProtoWriter.StartSubItem(deprecatedEventTargetsGroupProto.thumbnail, writer);
			Write(deprecatedEventTargetsGroupProto.thumbnail, writer);
			ProtoWriter.EndSubItem(thumbnailToken, writer);
		}
		// translationId (field 11) and translationParameter (field 12) follow the same rule as the
		// other strings: flag set and non-null.
		if (deprecatedEventTargetsGroupProto.translationIdSpecified && deprecatedEventTargetsGroupProto.translationId != null) {
			ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
			ProtoWriter.WriteString(deprecatedEventTargetsGroupProto.translationId, writer);
		}
		if (deprecatedEventTargetsGroupProto.translationParameterSpecified && deprecatedEventTargetsGroupProto.translationParameter != null) {
			ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
			ProtoWriter.WriteString(deprecatedEventTargetsGroupProto.translationParameter, writer);
		}
		// Extension data captured by an earlier Read is appended after all known fields. Unknown
		// fields are therefore re-emitted on a round trip, but always after fields 1 to 12,
		// whatever their position in the original stream.
		ProtoWriter.AppendExtensionData(deprecatedEventTargetsGroupProto, writer);
	}
	/// <summary>
	/// Reads a DeprecatedEventTargetsGroupProto using the same field numbers as the Write above.
	/// Singular nested messages merge into any existing sub-object, while field 9 items are
	/// appended to the targets list one fresh object at a time.
	/// </summary>
	static Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto Read(Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto deprecatedEventTargetsGroupProto, ProtoReader reader) {
		int fieldFieldNumber;
		while ((fieldFieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldFieldNumber) {
			case 1:
				if (deprecatedEventTargetsGroupProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto newDeprecatedEventTargetsGroupProto = new Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto();
					ProtoReader.NoteObject(newDeprecatedEventTargetsGroupProto, reader);
					deprecatedEventTargetsGroupProto = newDeprecatedEventTargetsGroupProto;
				}
				// The existing coverPhoto is passed into the nested Read so that a repeated
				// field-1 occurrence merges into the same object. For example, one occurrence
				// carrying some fields and a later one carrying the rest yield one combined entry.
				Assets.Code.Model.Proto.Content.AssetBundleEntryProto coverPhoto = deprecatedEventTargetsGroupProto.coverPhoto;
				// StartSubItem reads the length prefix and bounds the reader, so the nested loop
				// stops at the end of the sub-item instead of consuming the parent's fields.
				// EndSubItem then checks the position and lifts the bound, so both calls must wrap
				// the nested Read.
				SubItemToken coverPhotoToken = ProtoReader.StartSubItem(reader);
				Assets.Code.Model.Proto.Content.AssetBundleEntryProto readCoverPhoto = Read(coverPhoto, reader);
				ProtoReader.EndSubItem(coverPhotoToken, reader);
				coverPhoto = readCoverPhoto;
				// Only a non-null result is stored, so a null return leaves the previous
				// coverPhoto in place.
				if (coverPhoto != null) {
					deprecatedEventTargetsGroupProto.coverPhoto = coverPhoto;
				}
				break;
			case 2:
				if (deprecatedEventTargetsGroupProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto newDeprecatedEventTargetsGroupProto = new Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto();
					ProtoReader.NoteObject(newDeprecatedEventTargetsGroupProto, reader);
					deprecatedEventTargetsGroupProto = newDeprecatedEventTargetsGroupProto;
				}
				string descriptionId = reader.ReadString();
				if (descriptionId != null) {
					deprecatedEventTargetsGroupProto.descriptionId = descriptionId;
				}
				deprecatedEventTargetsGroupProto.descriptionIdSpecified = true;
				break;
			case 3:
				if (deprecatedEventTargetsGroupProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto newDeprecatedEventTargetsGroupProto = new Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto();
					ProtoReader.NoteObject(newDeprecatedEventTargetsGroupProto, reader);
					deprecatedEventTargetsGroupProto = newDeprecatedEventTargetsGroupProto;
				}
				string detailId = reader.ReadString();
				if (detailId != null) {
					deprecatedEventTargetsGroupProto.detailId = detailId;
				}
				deprecatedEventTargetsGroupProto.detailIdSpecified = true;
				break;
			case 4:
				if (deprecatedEventTargetsGroupProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto newDeprecatedEventTargetsGroupProto = new Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto();
					ProtoReader.NoteObject(newDeprecatedEventTargetsGroupProto, reader);
					deprecatedEventTargetsGroupProto = newDeprecatedEventTargetsGroupProto;
				}
				// endTime is merged like coverPhoto: the current TimestampProto is passed in, and
				// a non-null result is stored back.
				Assets.Code.Model.Proto.Content.TimestampProto endTime = deprecatedEventTargetsGroupProto.endTime;
				SubItemToken endTimeToken = ProtoReader.StartSubItem(reader);
				Assets.Code.Model.Proto.Content.TimestampProto readEndTime = Read(endTime, reader);
				ProtoReader.EndSubItem(endTimeToken, reader);
				endTime = readEndTime;
				if (endTime != null) {
					deprecatedEventTargetsGroupProto.endTime = endTime;
				}
				break;
			case 5:
				if (deprecatedEventTargetsGroupProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto newDeprecatedEventTargetsGroupProto = new Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto();
					ProtoReader.NoteObject(newDeprecatedEventTargetsGroupProto, reader);
					deprecatedEventTargetsGroupProto = newDeprecatedEventTargetsGroupProto;
				}
				// icon, rewardGrantedIcon and thumbnail repeat the coverPhoto pattern with their
				// own field numbers 5, 7 and 10.
				Assets.Code.Model.Proto.Content.AssetBundleEntryProto icon = deprecatedEventTargetsGroupProto.icon;
				SubItemToken iconToken = ProtoReader.StartSubItem(reader);
				Assets.Code.Model.Proto.Content.AssetBundleEntryProto readIcon = Read(icon, reader);
				ProtoReader.EndSubItem(iconToken, reader);
				icon = readIcon;
				if (icon != null) {
					deprecatedEventTargetsGroupProto.icon = icon;
				}
				break;
			case 6:
				if (deprecatedEventTargetsGroupProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto newDeprecatedEventTargetsGroupProto = new Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto();
					ProtoReader.NoteObject(newDeprecatedEventTargetsGroupProto, reader);
					deprecatedEventTargetsGroupProto = newDeprecatedEventTargetsGroupProto;
				}
				// id is read from field 6 and keeps the null rule used for every string: the old
				// value stays, but the flag is set.
				string id = reader.ReadString();
				if (id != null) {
					deprecatedEventTargetsGroupProto.id = id;
				}
				deprecatedEventTargetsGroupProto.idSpecified = true;
				break;
			case 7:
				if (deprecatedEventTargetsGroupProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto newDeprecatedEventTargetsGroupProto = new Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto();
					ProtoReader.NoteObject(newDeprecatedEventTargetsGroupProto, reader);
					deprecatedEventTargetsGroupProto = newDeprecatedEventTargetsGroupProto;
				}
				Assets.Code.Model.Proto.Content.AssetBundleEntryProto rewardGrantedIcon = deprecatedEventTargetsGroupProto.rewardGrantedIcon;
				SubItemToken rewardGrantedIconToken = ProtoReader.StartSubItem(reader);
				Assets.Code.Model.Proto.Content.AssetBundleEntryProto readRewardGrantedIcon = Read(rewardGrantedIcon, reader);
				ProtoReader.EndSubItem(rewardGrantedIconToken, reader);
				rewardGrantedIcon = readRewardGrantedIcon;
				if (rewardGrantedIcon != null) {
					deprecatedEventTargetsGroupProto.rewardGrantedIcon = rewardGrantedIcon;
				}
				break;
			case 8:
				if (deprecatedEventTargetsGroupProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto newDeprecatedEventTargetsGroupProto = new Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto();
					ProtoReader.NoteObject(newDeprecatedEventTargetsGroupProto, reader);
					deprecatedEventTargetsGroupProto = newDeprecatedEventTargetsGroupProto;
				}
				// startTime on field 8 mirrors endTime on field 4.
				Assets.Code.Model.Proto.Content.TimestampProto startTime = deprecatedEventTargetsGroupProto.startTime;
				SubItemToken startTimeToken = ProtoReader.StartSubItem(reader);
				Assets.Code.Model.Proto.Content.TimestampProto readStartTime = Read(startTime, reader);
				ProtoReader.EndSubItem(startTimeToken, reader);
				startTime = readStartTime;
				if (startTime != null) {
					deprecatedEventTargetsGroupProto.startTime = startTime;
				}
				break;
			case 9:
				if (deprecatedEventTargetsGroupProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto newDeprecatedEventTargetsGroupProto = new Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto();
					ProtoReader.NoteObject(newDeprecatedEventTargetsGroupProto, reader);
					deprecatedEventTargetsGroupProto = newDeprecatedEventTargetsGroupProto;
				}
				List<Assets.Code.Model.Proto.Content.EventTargetRefProto> targets = deprecatedEventTargetsGroupProto.targets;
				if (targets == null) {
					targets = new List<Assets.Code.Model.Proto.Content.EventTargetRefProto>();
				}
				// The current field number (9) is kept so the loop below can consume a run of
				// consecutive field-9 entries in one pass. TryReadFieldHeader takes the next
				// header only when it carries the same number; otherwise it leaves that header for
				// the outer while loop. For fields 9, 9, 10 the loop reads two items and field 10
				// is then handled by its own case; for 9, 10, 9 this case runs twice.
				int targetsItemFieldNumber = reader.FieldNumber;
				do {
					List<Assets.Code.Model.Proto.Content.EventTargetRefProto> targetsList = targets;
					SubItemToken targetsToken = ProtoReader.StartSubItem(reader);
					// Unlike the singular nested fields, each list element is read into a fresh
					// object by passing null, so consecutive elements never merge into one
					// another.
					Assets.Code.Model.Proto.Content.EventTargetRefProto targetsItem = Read((Assets.Code.Model.Proto.Content.EventTargetRefProto) null, reader);
					ProtoReader.EndSubItem(targetsToken, reader);
					// Items are appended in stream order, matching the order Write emits them from
					// the list.
					targetsList.Add(targetsItem);
				} while (reader.TryReadFieldHeader(targetsItemFieldNumber));
				break;
			case 10:
				if (deprecatedEventTargetsGroupProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto newDeprecatedEventTargetsGroupProto = new Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto();
					ProtoReader.NoteObject(newDeprecatedEventTargetsGroupProto, reader);
					deprecatedEventTargetsGroupProto = newDeprecatedEventTargetsGroupProto;
				}
				Assets.Code.Model.Proto.Content.AssetBundleEntryProto thumbnail = deprecatedEventTargetsGroupProto.thumbnail;
				SubItemToken thumbnailToken = ProtoReader.StartSubItem(reader);
				Assets.Code.Model.Proto.Content.AssetBundleEntryProto readThumbnail = Read(thumbnail, reader);
				ProtoReader.EndSubItem(thumbnailToken, reader);
				thumbnail = readThumbnail;
				if (thumbnail != null) {
					deprecatedEventTargetsGroupProto.thumbnail = thumbnail;
				}
				break;
			case 11:
				if (deprecatedEventTargetsGroupProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto newDeprecatedEventTargetsGroupProto = new Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto();
					ProtoReader.NoteObject(newDeprecatedEventTargetsGroupProto, reader);
					deprecatedEventTargetsGroupProto = newDeprecatedEventTargetsGroupProto;
				}
				// translationId is field 11 and translationParameter is field 12, matching the
				// Write above.
				string translationId = reader.ReadString();
				if (translationId != null) {
					deprecatedEventTargetsGroupProto.translationId = translationId;
				}
				deprecatedEventTargetsGroupProto.translationIdSpecified = true;
				break;
			case 12:
				if (deprecatedEventTargetsGroupProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto newDeprecatedEventTargetsGroupProto = new Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto();
					ProtoReader.NoteObject(newDeprecatedEventTargetsGroupProto, reader);
					deprecatedEventTargetsGroupProto = newDeprecatedEventTargetsGroupProto;
				}
				string translationParameter = reader.ReadString();
				if (translationParameter != null) {
					deprecatedEventTargetsGroupProto.translationParameter = translationParameter;
				}
				deprecatedEventTargetsGroupProto.translationParameterSpecified = true;
				break;
			default:
				if (deprecatedEventTargetsGroupProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto newDeprecatedEventTargetsGroupProto = new Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto();
					ProtoReader.NoteObject(newDeprecatedEventTargetsGroupProto, reader);
					deprecatedEventTargetsGroupProto = newDeprecatedEventTargetsGroupProto;
				}
				// Unknown field numbers, anything outside 1 to 12, are kept as extension data so
				// that Write can re-emit them after the known fields.
				reader.AppendExtensionData(deprecatedEventTargetsGroupProto);
				break;
			}
		}
		// An empty targets group message still returns a registered default instance, never null.
		if (deprecatedEventTargetsGroupProto == null) {
			Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto newDeprecatedEventTargetsGroupProto = new Assets.Code.Model.Proto.Content.DeprecatedEventTargetsGroupProto();
			ProtoReader.NoteObject(newDeprecatedEventTargetsGroupProto, reader);
			deprecatedEventTargetsGroupProto = newDeprecatedEventTargetsGroupProto;
		}
		return deprecatedEventTargetsGroupProto;
	}
	/// <summary>
	/// Writes a DeprecatedEventThresholdProto. arrow (1) and icon (3) are nested
	/// AssetBundleEntryProto messages written whenever non-null; color (2), id (4), reward (5) and
	/// titleId (6) are strings, each gated by its Specified flag and a non-null value.
	/// </summary>
	static void Write(Assets.Code.Model.Proto.Content.DeprecatedEventThresholdProto deprecatedEventThresholdProto, ProtoWriter writer) {
		Type deprecatedEventThresholdProtoType = deprecatedEventThresholdProto.GetType();
		if (deprecatedEventThresholdProtoType != typeof (Assets.Code.Model.Proto.Content.DeprecatedEventThresholdProto)) {
			ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.Content.DeprecatedEventThresholdProto), deprecatedEventThresholdProtoType);
		}
		// arrow uses the same header, StartSubItem, Write, EndSubItem sequence as every nested
		// message, and that order must be kept.
		if (deprecatedEventThresholdProto.arrow != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken arrowToken = ProtoWriter.StartSubItem(deprecatedEventThresholdProto.arrow, writer);
			Write(deprecatedEventThresholdProto.arrow, writer);
			ProtoWriter.EndSubItem(arrowToken, writer);
		}
		// color is carried as a string and written verbatim, with no parsing or validation here.
		if (deprecatedEventThresholdProto.colorSpecified && deprecatedEventThresholdProto.color != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(deprecatedEventThresholdProto.color, writer);
		}
		if (deprecatedEventThresholdProto.icon != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken iconToken = ProtoWriter.StartSubItem(deprecatedEventThresholdProto.icon, writer);
			Write(deprecatedEventThresholdProto.icon, writer);
			ProtoWriter.EndSubItem(iconToken, writer);
		}
		if (deprecatedEventThresholdProto.idSpecified && deprecatedEventThresholdProto.id != null) {
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(deprecatedEventThresholdProto.id, writer);
		}
		// reward is a string field in this message, written under header 42 ((5 << 3) | 2).
		if (deprecatedEventThresholdProto.rewardSpecified && deprecatedEventThresholdProto.reward != null) {
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(deprecatedEventThresholdProto.reward, writer);
		}
		if (deprecatedEventThresholdProto.titleIdSpecified && deprecatedEventThresholdProto.titleId != null) {
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(deprecatedEventThresholdProto.titleId, writer);
		}
		// Extension data goes last, after field 6.
		ProtoWriter.AppendExtensionData(deprecatedEventThresholdProto, writer);
	}
	/// <summary>
	/// Reads a DeprecatedEventThresholdProto with the same field numbers as the Write above. arrow
	/// and icon merge into existing sub-objects; strings overwrite only when non-null but always
	/// set their flag.
	/// </summary>
	static Assets.Code.Model.Proto.Content.DeprecatedEventThresholdProto Read(Assets.Code.Model.Proto.Content.DeprecatedEventThresholdProto deprecatedEventThresholdProto, ProtoReader reader) {
		int fieldFieldNumber;
		while ((fieldFieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldFieldNumber) {
			case 1:
				if (deprecatedEventThresholdProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventThresholdProto newDeprecatedEventThresholdProto = new Assets.Code.Model.Proto.Content.DeprecatedEventThresholdProto();
					ProtoReader.NoteObject(newDeprecatedEventThresholdProto, reader);
					deprecatedEventThresholdProto = newDeprecatedEventThresholdProto;
				}
				// Passing the current arrow lets a repeated field 1 merge into one
				// AssetBundleEntryProto instead of replacing it.
				Assets.Code.Model.Proto.Content.AssetBundleEntryProto arrow = deprecatedEventThresholdProto.arrow;
				SubItemToken arrowToken = ProtoReader.StartSubItem(reader);
				Assets.Code.Model.Proto.Content.AssetBundleEntryProto readArrow = Read(arrow, reader);
				ProtoReader.EndSubItem(arrowToken, reader);
				arrow = readArrow;
				if (arrow != null) {
					deprecatedEventThresholdProto.arrow = arrow;
				}
				break;
			case 2:
				if (deprecatedEventThresholdProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventThresholdProto newDeprecatedEventThresholdProto = new Assets.Code.Model.Proto.Content.DeprecatedEventThresholdProto();
					ProtoReader.NoteObject(newDeprecatedEventThresholdProto, reader);
					deprecatedEventThresholdProto = newDeprecatedEventThresholdProto;
				}
				// color, like every string here, keeps its old value on a null read while
				// colorSpecified is still set.
				string color = reader.ReadString();
				if (color != null) {
					deprecatedEventThresholdProto.color = color;
				}
				deprecatedEventThresholdProto.colorSpecified = true;
				break;
			case 3:
				if (deprecatedEventThresholdProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventThresholdProto newDeprecatedEventThresholdProto = new Assets.Code.Model.Proto.Content.DeprecatedEventThresholdProto();
					ProtoReader.NoteObject(newDeprecatedEventThresholdProto, reader);
					deprecatedEventThresholdProto = newDeprecatedEventThresholdProto;
				}
				Assets.Code.Model.Proto.Content.AssetBundleEntryProto icon = deprecatedEventThresholdProto.icon;
				SubItemToken iconToken = ProtoReader.StartSubItem(reader);
				Assets.Code.Model.Proto.Content.AssetBundleEntryProto readIcon = Read(icon, reader);
				ProtoReader.EndSubItem(iconToken, reader);
				icon = readIcon;
				if (icon != null) {
					deprecatedEventThresholdProto.icon = icon;
				}
				break;
			case 4:
				if (deprecatedEventThresholdProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventThresholdProto newDeprecatedEventThresholdProto = new Assets.Code.Model.Proto.Content.DeprecatedEventThresholdProto();
					ProtoReader.NoteObject(newDeprecatedEventThresholdProto, reader);
					deprecatedEventThresholdProto = newDeprecatedEventThresholdProto;
				}
				string id = reader.ReadString();
				if (id != null) {
					deprecatedEventThresholdProto.id = id;
				}
				deprecatedEventThresholdProto.idSpecified = true;
				break;
			case 5:
				if (deprecatedEventThresholdProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventThresholdProto newDeprecatedEventThresholdProto = new Assets.Code.Model.Proto.Content.DeprecatedEventThresholdProto();
					ProtoReader.NoteObject(newDeprecatedEventThresholdProto, reader);
					deprecatedEventThresholdProto = newDeprecatedEventThresholdProto;
				}
				// reward is read as a string and follows the same null rule as the other strings.
				string reward = reader.ReadString();
				if (reward != null) {
					deprecatedEventThresholdProto.reward = reward;
				}
				deprecatedEventThresholdProto.rewardSpecified = true;
				break;
			case 6:
				if (deprecatedEventThresholdProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventThresholdProto newDeprecatedEventThresholdProto = new Assets.Code.Model.Proto.Content.DeprecatedEventThresholdProto();
					ProtoReader.NoteObject(newDeprecatedEventThresholdProto, reader);
					deprecatedEventThresholdProto = newDeprecatedEventThresholdProto;
				}
				string titleId = reader.ReadString();
				if (titleId != null) {
					deprecatedEventThresholdProto.titleId = titleId;
				}
				deprecatedEventThresholdProto.titleIdSpecified = true;
				break;
			// Field numbers above 6, or any not listed, are stored as extension data on the
			// threshold object.
			default:
				if (deprecatedEventThresholdProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventThresholdProto newDeprecatedEventThresholdProto = new Assets.Code.Model.Proto.Content.DeprecatedEventThresholdProto();
					ProtoReader.NoteObject(newDeprecatedEventThresholdProto, reader);
					deprecatedEventThresholdProto = newDeprecatedEventThresholdProto;
				}
				reader.AppendExtensionData(deprecatedEventThresholdProto);
				break;
			}
		}
		// Guarantees a non-null, registered result even when the sub-item held no fields.
		if (deprecatedEventThresholdProto == null) {
			Assets.Code.Model.Proto.Content.DeprecatedEventThresholdProto newDeprecatedEventThresholdProto = new Assets.Code.Model.Proto.Content.DeprecatedEventThresholdProto();
			ProtoReader.NoteObject(newDeprecatedEventThresholdProto, reader);
			deprecatedEventThresholdProto = newDeprecatedEventThresholdProto;
		}
		return deprecatedEventThresholdProto;
	}
	/// <summary>
	/// Writes a DeprecatedEventThresholdRefProto with three fields: 1 goal as a varint int32, 2 id
	/// as a string and 3 positionOnBar as a 32-bit float.
	/// </summary>
	static void Write(Assets.Code.Model.Proto.Content.DeprecatedEventThresholdRefProto deprecatedEventThresholdRefProto, ProtoWriter writer) {
		Type deprecatedEventThresholdRefProtoType = deprecatedEventThresholdRefProto.GetType();
		if (deprecatedEventThresholdRefProtoType != typeof (Assets.Code.Model.Proto.Content.DeprecatedEventThresholdRefProto)) {
			ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.Content.DeprecatedEventThresholdRefProto), deprecatedEventThresholdRefProtoType);
		}
		// Value-type fields depend only on their Specified flag. A goal of 0 with goalSpecified
		// true is written as header 8 ((1 << 3) | 0) followed by the byte 0, while a non-zero goal
		// with the flag cleared is left out entirely.
		if (deprecatedEventThresholdRefProto.goalSpecified) {
			int goal = deprecatedEventThresholdRefProto.goal;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// WriteInt32 sign-extends negative values, so a goal of -1 costs ten bytes on the
			// wire, whereas small positive values fit in one.
			ProtoWriter.WriteInt32(goal, writer);
		}
		if (deprecatedEventThresholdRefProto.idSpecified && deprecatedEventThresholdRefProto.id != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(deprecatedEventThresholdRefProto.id, writer);
		}
		// positionOnBar uses the Fixed32 wire type, so field 3 gets header 29 ((3 << 3) | 5) and
		// the value always takes four bytes, whatever it is.
		if (deprecatedEventThresholdRefProto.positionOnBarSpecified) {
			float positionOnBar = deprecatedEventThresholdRefProto.positionOnBar;
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(positionOnBar, writer);
		}
		ProtoWriter.AppendExtensionData(deprecatedEventThresholdRefProto, writer);
	}
	/// <summary>
	/// Reads a DeprecatedEventThresholdRefProto. goal and positionOnBar are value types, so each
	/// read stores the value and sets its flag with no null check.
	/// </summary>
	static Assets.Code.Model.Proto.Content.DeprecatedEventThresholdRefProto Read(Assets.Code.Model.Proto.Content.DeprecatedEventThresholdRefProto deprecatedEventThresholdRefProto, ProtoReader reader) {
		int fieldFieldNumber;
		while ((fieldFieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldFieldNumber) {
			case 1:
				if (deprecatedEventThresholdRefProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventThresholdRefProto newDeprecatedEventThresholdRefProto = new Assets.Code.Model.Proto.Content.DeprecatedEventThresholdRefProto();
					ProtoReader.NoteObject(newDeprecatedEventThresholdRefProto, reader);
					deprecatedEventThresholdRefProto = newDeprecatedEventThresholdRefProto;
				}
				// goal is read as a varint int32, the counterpart of WriteInt32 above.
				int goal = reader.ReadInt32();
				deprecatedEventThresholdRefProto.goal = goal;
				deprecatedEventThresholdRefProto.goalSpecified = true;
				break;
			case 2:
				if (deprecatedEventThresholdRefProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventThresholdRefProto newDeprecatedEventThresholdRefProto = new Assets.Code.Model.Proto.Content.DeprecatedEventThresholdRefProto();
					ProtoReader.NoteObject(newDeprecatedEventThresholdRefProto, reader);
					deprecatedEventThresholdRefProto = newDeprecatedEventThresholdRefProto;
				}
				string id = reader.ReadString();
				if (id != null) {
					deprecatedEventThresholdRefProto.id = id;
				}
				deprecatedEventThresholdRefProto.idSpecified = true;
				break;
			case 3:
				if (deprecatedEventThresholdRefProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventThresholdRefProto newDeprecatedEventThresholdRefProto = new Assets.Code.Model.Proto.Content.DeprecatedEventThresholdRefProto();
					ProtoReader.NoteObject(newDeprecatedEventThresholdRefProto, reader);
					deprecatedEventThresholdRefProto = newDeprecatedEventThresholdRefProto;
				}
				// ReadSingle reads the four bytes as an IEEE 754 single. The value is stored
				// exactly as read, with no range check.
				float positionOnBar = reader.ReadSingle();
				deprecatedEventThresholdRefProto.positionOnBar = positionOnBar;
				deprecatedEventThresholdRefProto.positionOnBarSpecified = true;
				break;
			default:
				if (deprecatedEventThresholdRefProto == null) {
					Assets.Code.Model.Proto.Content.DeprecatedEventThresholdRefProto newDeprecatedEventThresholdRefProto = new Assets.Code.Model.Proto.Content.DeprecatedEventThresholdRefProto();
					ProtoReader.NoteObject(newDeprecatedEventThresholdRefProto, reader);
					deprecatedEventThresholdRefProto = newDeprecatedEventThresholdRefProto;
				}
				// Unknown fields, any number other than 1 to 3, are preserved as extension data.
				reader.AppendExtensionData(deprecatedEventThresholdRefProto);
				break;
			}
		}
		// Even a field-less message yields a registered default instance here.
		if (deprecatedEventThresholdRefProto == null) {
			Assets.Code.Model.Proto.Content.DeprecatedEventThresholdRefProto newDeprecatedEventThresholdRefProto = new Assets.Code.Model.Proto.Content.DeprecatedEventThresholdRefProto();
			ProtoReader.NoteObject(newDeprecatedEventThresholdRefProto, reader);
			deprecatedEventThresholdRefProto = newDeprecatedEventThresholdRefProto;
		}
		return deprecatedEventThresholdRefProto;
	}
	/// <summary>
	/// Writes a DictStringItemProto as a pair of strings, id under field 1 and value under field 2,
	/// each only when its flag is set and it is non-null. For example, id "a" with idSpecified true
	/// becomes header 10, length 1, then the single UTF-8 byte for "a".
	/// </summary>
	static void Write(Assets.Code.Model.Proto.Content.DictStringItemProto dictStringItemProto, ProtoWriter writer) {
		Type dictStringItemProtoType = dictStringItemProto.GetType();
		if (dictStringItemProtoType != typeof (Assets.Code.Model.Proto.Content.DictStringItemProto)) {
			ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.Content.DictStringItemProto), dictStringItemProtoType);
		}
		if (dictStringItemProto.idSpecified && dictStringItemProto.id != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(dictStringItemProto.id, writer);
		}
		if (dictStringItemProto.valueSpecified && dictStringItemProto.value != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(dictStringItemProto.value, writer);
		}
		// Extension data follows the two known fields.
		ProtoWriter.AppendExtensionData(dictStringItemProto, writer);
	}
	/// <summary>
	/// Reads a DictStringItemProto: field 1 goes to id and field 2 to value, and anything else is
	/// kept as extension data.
	/// </summary>
	static Assets.Code.Model.Proto.Content.DictStringItemProto Read(Assets.Code.Model.Proto.Content.DictStringItemProto dictStringItemProto, ProtoReader reader) {
		int fieldFieldNumber;
		while ((fieldFieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldFieldNumber) {
			case 1:
				if (dictStringItemProto == null) {
					Assets.Code.Model.Proto.Content.DictStringItemProto newDictStringItemProto = new Assets.Code.Model.Proto.Content.DictStringItemProto();
					ProtoReader.NoteObject(newDictStringItemProto, reader);
					dictStringItemProto = newDictStringItemProto;
				}
				// A null id from the reader leaves the existing id, but idSpecified is still set
				// to true.
				string id = reader.ReadString();
				if (id != null) {
					dictStringItemProto.id = id;
				}
				dictStringItemProto.idSpecified = true;
				break;
			case 2:
				if (dictStringItemProto == null) {
					Assets.Code.Model.Proto.Content.DictStringItemProto newDictStringItemProto = new Assets.Code.Model.Proto.Content.DictStringItemProto();
					ProtoReader.NoteObject(newDictStringItemProto, reader);
					dictStringItemProto = newDictStringItemProto;
				}
				// value follows the same rule as id: it is overwritten only when non-null, and the
				// flag is set either way.
				string value = reader.ReadString();
				if (value != null) {
					dictStringItemProto.value = value;
				}
				dictStringItemProto.valueSpecified = true;
				break;
			default:
				if (dictStringItemProto == null) {
					Assets.Code.Model.Proto.Content.DictStringItemProto newDictStringItemProto = new Assets.Code.Model.Proto.Content.DictStringItemProto();
					ProtoReader.NoteObject(newDictStringItemProto, reader);
					dictStringItemProto = newDictStringItemProto;
				}
				// Unknown fields are stored on the item so that Write can append them after id and
				// value.
				reader.AppendExtensionData(dictStringItemProto);
				break;
			}
		}
		// An empty pair message still produces a registered default instance, so callers never get
		// null back.
		if (dictStringItemProto == null) {
			Assets.Code.Model.Proto.Content.DictStringItemProto newDictStringItemProto = new Assets.Code.Model.Proto.Content.DictStringItemProto();
			ProtoReader.NoteObject(newDictStringItemProto, reader);
			dictStringItemProto = newDictStringItemProto;
		}
		return dictStringItemProto;
	}
}
