/*
 * Hand-written protobuf-net read and write routines for event content messages: a basket
 * reference, boolean goals and targets, bucket sizes, challenge goals and targets, and
 * championship goals. Each Write rejects subclasses, then emits fields in ascending field-number
 * order. Scalars and strings are gated by their Specified flag, and nested messages by a null
 * check. Each Write ends by re-emitting stored extension data. Each Read loops over field headers
 * and creates its object only when the first field arrives, or merges into an instance passed in.
 * Unknown fields go into extension data, and the target methods recurse into the goal and
 * condition overloads for their lists.
 */
using Assets.Code.Model.Proto.Content;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Merges an EventBasketRefProto from the reader into obj, or into a new instance when obj is
	/// null. Field 1 is the id string, field 2 a level-range sub-message, and field 3 a bucket-size
	/// sub-message. The loop ends when ReadFieldHeader returns 0, which marks the end of the
	/// current message or sub-item.
	/// </summary>
	private static EventBasketRefProto Read(EventBasketRefProto obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				// The object is created lazily inside each case because it only exists once the
				// first field has been seen. NoteObject registers it with the reader before any
				// child is read, so reference tracking sees the parent first.
				if (obj == null)
				{
					EventBasketRefProto eventBasketRefProto = new EventBasketRefProto();
					ProtoReader.NoteObject(eventBasketRefProto, reader);
					obj = eventBasketRefProto;
				}
				// A null string leaves any earlier id in place, yet idSpecified is still set true
				// just below.
				string id = reader.ReadString();
				if (id != null)
				{
					obj.id = id;
				}
				obj.idSpecified = true;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					EventBasketRefProto eventBasketRefProto2 = new EventBasketRefProto();
					ProtoReader.NoteObject(eventBasketRefProto2, reader);
					obj = eventBasketRefProto2;
				}
				// Passing the existing range makes the nested Read merge into it instead of
				// replacing it. Values the stream does not carry keep their previous contents.
				PlayerLevelRangeProto range = obj.range;
				// StartSubItem bounds the reader to this length-prefixed sub-message, so the
				// nested Read's loop stops at its end. EndSubItem must receive the same token to
				// restore the outer bound; skipping it would leave later fields unreadable.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				PlayerLevelRangeProto playerLevelRangeProto = ProtoSerializer.Read(range, reader);
				ProtoReader.EndSubItem(token, reader);
				PlayerLevelRangeProto playerLevelRangeProto2 = playerLevelRangeProto;
				// A null result keeps whatever range obj already held.
				if (playerLevelRangeProto2 != null)
				{
					obj.range = playerLevelRangeProto2;
				}
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					EventBasketRefProto eventBasketRefProto3 = new EventBasketRefProto();
					ProtoReader.NoteObject(eventBasketRefProto3, reader);
					obj = eventBasketRefProto3;
				}
				// Same merge pattern as field 2, applied to the bucket size through the
				// EventBucketSizeProto overload.
				EventBucketSizeProto bucketSize = obj.bucketSize;
				SubItemToken token2 = ProtoReader.StartSubItem(reader);
				EventBucketSizeProto eventBucketSizeProto = ProtoSerializer.Read(bucketSize, reader);
				ProtoReader.EndSubItem(token2, reader);
				EventBucketSizeProto eventBucketSizeProto2 = eventBucketSizeProto;
				if (eventBucketSizeProto2 != null)
				{
					obj.bucketSize = eventBucketSizeProto2;
				}
				continue;
			}
			}
			// Field numbers the switch does not handle fall through to here. They are kept as
			// extension data so a later Write can emit them again, and the unknown fields survive
			// a read-then-write round trip.
			if (obj == null)
			{
				EventBasketRefProto eventBasketRefProto4 = new EventBasketRefProto();
				ProtoReader.NoteObject(eventBasketRefProto4, reader);
				obj = eventBasketRefProto4;
			}
			reader.AppendExtensionData(obj);
		}
		// A message with no fields at all still returns a fresh, registered instance, so callers
		// never get null back.
		if (obj == null)
		{
			EventBasketRefProto eventBasketRefProto5 = new EventBasketRefProto();
			ProtoReader.NoteObject(eventBasketRefProto5, reader);
			obj = eventBasketRefProto5;
		}
		return obj;
	}
	/// <summary>
	/// Serializes an EventBoolGoalProto as fields 1 to 6: bestOf, id, limit, points, result and
	/// translationId. This matches the numbering its Read expects.
	/// </summary>
	private static void Write(EventBoolGoalProto obj, ProtoWriter writer)
	{
		// Only the exact type is accepted, because these hand-written routines know nothing of a
		// subclass's extra fields. A subclass instance makes ThrowUnexpectedSubtype throw before
		// anything is written.
		Type type = obj.GetType();
		if (type != typeof(EventBoolGoalProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(EventBoolGoalProto), type);
		}
		// Presence comes from the Specified flag, not the value. With bestOfSpecified true and
		// bestOf false, a field-1 varint header followed by 0 is written. With the flag clear,
		// nothing is written even if bestOf is true.
		if (obj.bestOfSpecified)
		{
			bool bestOf = obj.bestOf;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(bestOf, writer);
		}
		// A string field needs both its flag and a non-null value. A set flag with a null id
		// writes no header, so the id is absent on the next read.
		if (obj.idSpecified)
		{
			string id = obj.id;
			if (id != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(id, writer);
			}
		}
		if (obj.limitSpecified)
		{
			// Int32 values go out as varints. Negative numbers take ten bytes on the wire under
			// the standard int32 encoding, for example a limit of -1.
			int limit = obj.limit;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(limit, writer);
		}
		if (obj.pointsSpecified)
		{
			int points = obj.points;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(points, writer);
		}
		if (obj.resultSpecified)
		{
			bool result = obj.result;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(result, writer);
		}
		if (obj.translationIdSpecified)
		{
			string translationId = obj.translationId;
			if (translationId != null)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				ProtoWriter.WriteString(translationId, writer);
			}
		}
		// Extension data comes last, after all known fields. A field this type cannot name,
		// captured by an earlier Read, is written back unchanged.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads an EventBoolGoalProto using the same numbering as its Write. Each scalar read also
	/// sets its Specified flag, so a round trip emits exactly the fields that arrived. For example,
	/// a stream carrying only field 4 with value 5 yields points 5 and pointsSpecified true, with
	/// every other flag left as before.
	/// </summary>
	private static EventBoolGoalProto Read(EventBoolGoalProto obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					EventBoolGoalProto eventBoolGoalProto = new EventBoolGoalProto();
					ProtoReader.NoteObject(eventBoolGoalProto, reader);
					obj = eventBoolGoalProto;
				}
				bool bestOf2 = reader.ReadBoolean();
				obj.bestOf = bestOf2;
				obj.bestOfSpecified = true;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					EventBoolGoalProto eventBoolGoalProto2 = new EventBoolGoalProto();
					ProtoReader.NoteObject(eventBoolGoalProto2, reader);
					obj = eventBoolGoalProto2;
				}
				string id = reader.ReadString();
				if (id != null)
				{
					obj.id = id;
				}
				obj.idSpecified = true;
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					EventBoolGoalProto eventBoolGoalProto3 = new EventBoolGoalProto();
					ProtoReader.NoteObject(eventBoolGoalProto3, reader);
					obj = eventBoolGoalProto3;
				}
				int limit = reader.ReadInt32();
				obj.limit = limit;
				obj.limitSpecified = true;
				continue;
			}
			case 4:
			{
				if (obj == null)
				{
					EventBoolGoalProto eventBoolGoalProto4 = new EventBoolGoalProto();
					ProtoReader.NoteObject(eventBoolGoalProto4, reader);
					obj = eventBoolGoalProto4;
				}
				int points = reader.ReadInt32();
				obj.points = points;
				obj.pointsSpecified = true;
				continue;
			}
			case 5:
			{
				if (obj == null)
				{
					EventBoolGoalProto eventBoolGoalProto5 = new EventBoolGoalProto();
					ProtoReader.NoteObject(eventBoolGoalProto5, reader);
					obj = eventBoolGoalProto5;
				}
				bool result = reader.ReadBoolean();
				obj.result = result;
				obj.resultSpecified = true;
				continue;
			}
			case 6:
			{
				if (obj == null)
				{
					EventBoolGoalProto eventBoolGoalProto6 = new EventBoolGoalProto();
					ProtoReader.NoteObject(eventBoolGoalProto6, reader);
					obj = eventBoolGoalProto6;
				}
				string translationId = reader.ReadString();
				if (translationId != null)
				{
					obj.translationId = translationId;
				}
				obj.translationIdSpecified = true;
				continue;
			}
			}
			// Unknown field numbers are preserved as extension data, and the object is created
			// first if this is the first field seen.
			if (obj == null)
			{
				EventBoolGoalProto eventBoolGoalProto7 = new EventBoolGoalProto();
				ProtoReader.NoteObject(eventBoolGoalProto7, reader);
				obj = eventBoolGoalProto7;
			}
			reader.AppendExtensionData(obj);
		}
		// An empty sub-message still produces a new EventBoolGoalProto rather than null.
		if (obj == null)
		{
			EventBoolGoalProto eventBoolGoalProto8 = new EventBoolGoalProto();
			ProtoReader.NoteObject(eventBoolGoalProto8, reader);
			obj = eventBoolGoalProto8;
		}
		return obj;
	}
	/// <summary>
	/// Serializes an EventBoolTargetProto: field 1 holds repeated conditions, field 2 holds
	/// repeated bool goals, and field 3 the id. Repeated entries are written one header per
	/// element, each as its own length-prefixed sub-message, not as a packed block.
	/// </summary>
	private static void Write(EventBoolTargetProto obj, ProtoWriter writer)
	{
		Type type = obj.GetType();
		if (type != typeof(EventBoolTargetProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(EventBoolTargetProto), type);
		}
		List<EventConditionProto> conditions = obj.conditions;
		if (conditions != null)
		{
			// Changing the list from inside the loop would make the List enumerator throw on its
			// next MoveNext.
			using (List<EventConditionProto>.Enumerator enumerator = conditions.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					EventConditionProto current = enumerator.Current;
					// WireType.String marks a length-delimited value, which here carries a nested
					// message, not text.
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					// The token from StartSubItem pairs with EndSubItem. The length prefix is
					// completed once the element's own fields have been written.
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					ProtoSerializer.Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// A null list writes nothing for field 2, while an empty list also writes nothing, so the
		// two cannot be told apart on the wire.
		List<EventBoolGoalProto> goals = obj.goals;
		if (goals != null)
		{
			using (List<EventBoolGoalProto>.Enumerator enumerator2 = goals.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					EventBoolGoalProto current2 = enumerator2.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken token2 = ProtoWriter.StartSubItem(current2, writer);
					ProtoSerializer.Write(current2, writer);
					ProtoWriter.EndSubItem(token2, writer);
				}
			}
		}
		if (obj.idSpecified)
		{
			string id = obj.id;
			if (id != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(id, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads an EventBoolTargetProto. Both list fields are filled by consuming runs of
	/// same-numbered entries, and each element is read into a new instance.
	/// </summary>
	private static EventBoolTargetProto Read(EventBoolTargetProto obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					EventBoolTargetProto eventBoolTargetProto = new EventBoolTargetProto();
					ProtoReader.NoteObject(eventBoolTargetProto, reader);
					obj = eventBoolTargetProto;
				}
				// When obj already holds conditions, new entries are appended to that list rather
				// than replacing it. For example, two existing conditions plus three field-1
				// entries in the stream leave five.
				List<EventConditionProto> list = obj.conditions ?? new List<EventConditionProto>();
				// FieldNumber is the header just consumed. The do-while reads one element per pass
				// and keeps going while TryReadFieldHeader finds the same number again. With
				// headers 1,1,1,3, three conditions are read in one visit. Header 3 is then left
				// for the outer loop, because TryReadFieldHeader does not consume a header that
				// does not match.
				int expectedField = reader.FieldNumber;
				do
				{
					List<EventConditionProto> list3 = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes the condition Read create a separate object for every
					// element instead of merging them into one.
					EventConditionProto item = ProtoSerializer.Read((EventConditionProto)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list3.Add(item);
				}
				while (reader.TryReadFieldHeader(expectedField));
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					EventBoolTargetProto eventBoolTargetProto2 = new EventBoolTargetProto();
					ProtoReader.NoteObject(eventBoolTargetProto2, reader);
					obj = eventBoolTargetProto2;
				}
				// Same run-reading pattern as field 1, applied to goals through the
				// EventBoolGoalProto overload. Interleaved entries such as 2,3,2 re-enter this
				// case and append again.
				List<EventBoolGoalProto> list2 = obj.goals ?? new List<EventBoolGoalProto>();
				int expectedField2 = reader.FieldNumber;
				do
				{
					List<EventBoolGoalProto> list4 = list2;
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					EventBoolGoalProto item2 = ProtoSerializer.Read((EventBoolGoalProto)null, reader);
					ProtoReader.EndSubItem(token2, reader);
					list4.Add(item2);
				}
				while (reader.TryReadFieldHeader(expectedField2));
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					EventBoolTargetProto eventBoolTargetProto3 = new EventBoolTargetProto();
					ProtoReader.NoteObject(eventBoolTargetProto3, reader);
					obj = eventBoolTargetProto3;
				}
				string id = reader.ReadString();
				if (id != null)
				{
					obj.id = id;
				}
				obj.idSpecified = true;
				continue;
			}
			}
			// Unknown fields of the target are kept as extension data like in the other Read
			// methods.
			if (obj == null)
			{
				EventBoolTargetProto eventBoolTargetProto4 = new EventBoolTargetProto();
				ProtoReader.NoteObject(eventBoolTargetProto4, reader);
				obj = eventBoolTargetProto4;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			EventBoolTargetProto eventBoolTargetProto5 = new EventBoolTargetProto();
			ProtoReader.NoteObject(eventBoolTargetProto5, reader);
			obj = eventBoolTargetProto5;
		}
		return obj;
	}
	/// <summary>
	/// Serializes an EventBucketSizeProto as two optional Int32 fields: max as field 1 and min as
	/// field 2. The code does not check the relation between the two values.
	/// </summary>
	private static void Write(EventBucketSizeProto obj, ProtoWriter writer)
	{
		Type type = obj.GetType();
		if (type != typeof(EventBucketSizeProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(EventBucketSizeProto), type);
		}
		if (obj.maxSpecified)
		{
			int max = obj.max;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(max, writer);
		}
		if (obj.minSpecified)
		{
			int min = obj.min;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(min, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads an EventBucketSizeProto. Each of max and min is set with its flag as it arrives, and
	/// later duplicates of the same field overwrite earlier ones.
	/// </summary>
	private static EventBucketSizeProto Read(EventBucketSizeProto obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					EventBucketSizeProto eventBucketSizeProto = new EventBucketSizeProto();
					ProtoReader.NoteObject(eventBucketSizeProto, reader);
					obj = eventBucketSizeProto;
				}
				// If field 1 appears twice, the second value wins because each pass simply
				// assigns. For example, max 10 then max 20 leaves 20.
				int max = reader.ReadInt32();
				obj.max = max;
				obj.maxSpecified = true;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					EventBucketSizeProto eventBucketSizeProto2 = new EventBucketSizeProto();
					ProtoReader.NoteObject(eventBucketSizeProto2, reader);
					obj = eventBucketSizeProto2;
				}
				int min = reader.ReadInt32();
				obj.min = min;
				obj.minSpecified = true;
				continue;
			}
			}
			if (obj == null)
			{
				EventBucketSizeProto eventBucketSizeProto3 = new EventBucketSizeProto();
				ProtoReader.NoteObject(eventBucketSizeProto3, reader);
				obj = eventBucketSizeProto3;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			EventBucketSizeProto eventBucketSizeProto4 = new EventBucketSizeProto();
			ProtoReader.NoteObject(eventBucketSizeProto4, reader);
			obj = eventBucketSizeProto4;
		}
		return obj;
	}
	/// <summary>
	/// Serializes an EventChallengeGoalProto. Fields 1 to 3 match the bool goal, field 4 is a
	/// nested MinMaxProto place, field 5 is points and field 6 is translationId. Unlike the bool
	/// goal, there is no result field.
	/// </summary>
	private static void Write(EventChallengeGoalProto obj, ProtoWriter writer)
	{
		Type type = obj.GetType();
		if (type != typeof(EventChallengeGoalProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(EventChallengeGoalProto), type);
		}
		if (obj.bestOfSpecified)
		{
			bool bestOf = obj.bestOf;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(bestOf, writer);
		}
		if (obj.idSpecified)
		{
			string id = obj.id;
			if (id != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(id, writer);
			}
		}
		if (obj.limitSpecified)
		{
			int limit = obj.limit;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(limit, writer);
		}
		// The place sub-message has no Specified flag; it is written only when the reference is
		// non-null.
		MinMaxProto place = obj.place;
		if (place != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(place, writer);
			ProtoSerializer.Write(place, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		if (obj.pointsSpecified)
		{
			int points = obj.points;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(points, writer);
		}
		if (obj.translationIdSpecified)
		{
			string translationId = obj.translationId;
			if (translationId != null)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				ProtoWriter.WriteString(translationId, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads an EventChallengeGoalProto with the same numbering as its Write. Field 4 merges into
	/// any existing place.
	/// </summary>
	private static EventChallengeGoalProto Read(EventChallengeGoalProto obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					EventChallengeGoalProto eventChallengeGoalProto = new EventChallengeGoalProto();
					ProtoReader.NoteObject(eventChallengeGoalProto, reader);
					obj = eventChallengeGoalProto;
				}
				bool bestOf2 = reader.ReadBoolean();
				obj.bestOf = bestOf2;
				obj.bestOfSpecified = true;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					EventChallengeGoalProto eventChallengeGoalProto2 = new EventChallengeGoalProto();
					ProtoReader.NoteObject(eventChallengeGoalProto2, reader);
					obj = eventChallengeGoalProto2;
				}
				string id = reader.ReadString();
				if (id != null)
				{
					obj.id = id;
				}
				obj.idSpecified = true;
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					EventChallengeGoalProto eventChallengeGoalProto3 = new EventChallengeGoalProto();
					ProtoReader.NoteObject(eventChallengeGoalProto3, reader);
					obj = eventChallengeGoalProto3;
				}
				int limit = reader.ReadInt32();
				obj.limit = limit;
				obj.limitSpecified = true;
				continue;
			}
			case 4:
			{
				if (obj == null)
				{
					EventChallengeGoalProto eventChallengeGoalProto4 = new EventChallengeGoalProto();
					ProtoReader.NoteObject(eventChallengeGoalProto4, reader);
					obj = eventChallengeGoalProto4;
				}
				// The existing place is handed to the MinMaxProto Read so that values missing from
				// the stream keep their old contents. The reader is bounded to this sub-message by
				// the token around the call.
				MinMaxProto place = obj.place;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				MinMaxProto minMaxProto = ProtoSerializer.Read(place, reader);
				ProtoReader.EndSubItem(token, reader);
				MinMaxProto minMaxProto2 = minMaxProto;
				// A null result does not clear a place that obj already held.
				if (minMaxProto2 != null)
				{
					obj.place = minMaxProto2;
				}
				continue;
			}
			case 5:
			{
				if (obj == null)
				{
					EventChallengeGoalProto eventChallengeGoalProto5 = new EventChallengeGoalProto();
					ProtoReader.NoteObject(eventChallengeGoalProto5, reader);
					obj = eventChallengeGoalProto5;
				}
				int points = reader.ReadInt32();
				obj.points = points;
				obj.pointsSpecified = true;
				continue;
			}
			case 6:
			{
				if (obj == null)
				{
					EventChallengeGoalProto eventChallengeGoalProto6 = new EventChallengeGoalProto();
					ProtoReader.NoteObject(eventChallengeGoalProto6, reader);
					obj = eventChallengeGoalProto6;
				}
				string translationId = reader.ReadString();
				if (translationId != null)
				{
					obj.translationId = translationId;
				}
				obj.translationIdSpecified = true;
				continue;
			}
			}
			// Unknown field numbers go to extension data for re-emission by Write.
			if (obj == null)
			{
				EventChallengeGoalProto eventChallengeGoalProto7 = new EventChallengeGoalProto();
				ProtoReader.NoteObject(eventChallengeGoalProto7, reader);
				obj = eventChallengeGoalProto7;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			EventChallengeGoalProto eventChallengeGoalProto8 = new EventChallengeGoalProto();
			ProtoReader.NoteObject(eventChallengeGoalProto8, reader);
			obj = eventChallengeGoalProto8;
		}
		return obj;
	}
	/// <summary>
	/// Serializes an EventChallengeTargetProto with the same layout as the bool target. Field 2
	/// carries challenge goals instead of bool goals.
	/// </summary>
	private static void Write(EventChallengeTargetProto obj, ProtoWriter writer)
	{
		Type type = obj.GetType();
		if (type != typeof(EventChallengeTargetProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(EventChallengeTargetProto), type);
		}
		List<EventConditionProto> conditions = obj.conditions;
		if (conditions != null)
		{
			using (List<EventConditionProto>.Enumerator enumerator = conditions.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					EventConditionProto current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					ProtoSerializer.Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Each challenge goal goes through its own overload inside a length-prefixed sub-item
		// under field 2.
		List<EventChallengeGoalProto> goals = obj.goals;
		if (goals != null)
		{
			using (List<EventChallengeGoalProto>.Enumerator enumerator2 = goals.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					EventChallengeGoalProto current2 = enumerator2.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken token2 = ProtoWriter.StartSubItem(current2, writer);
					ProtoSerializer.Write(current2, writer);
					ProtoWriter.EndSubItem(token2, writer);
				}
			}
		}
		// The id comes after both lists so the field order stays ascending, mirroring the bool
		// target.
		if (obj.idSpecified)
		{
			string id = obj.id;
			if (id != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(id, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads an EventChallengeTargetProto. Runs of field 1 and field 2 fill conditions and
	/// challenge goals, and field 3 sets the id.
	/// </summary>
	private static EventChallengeTargetProto Read(EventChallengeTargetProto obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					EventChallengeTargetProto eventChallengeTargetProto = new EventChallengeTargetProto();
					ProtoReader.NoteObject(eventChallengeTargetProto, reader);
					obj = eventChallengeTargetProto;
				}
				// Appends to existing conditions when present, in the same way as the bool
				// target's Read.
				List<EventConditionProto> list = obj.conditions ?? new List<EventConditionProto>();
				int expectedField = reader.FieldNumber;
				do
				{
					List<EventConditionProto> list3 = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					EventConditionProto item = ProtoSerializer.Read((EventConditionProto)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list3.Add(item);
				}
				while (reader.TryReadFieldHeader(expectedField));
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					EventChallengeTargetProto eventChallengeTargetProto2 = new EventChallengeTargetProto();
					ProtoReader.NoteObject(eventChallengeTargetProto2, reader);
					obj = eventChallengeTargetProto2;
				}
				// Each challenge goal is read as a new instance and added in stream order.
				List<EventChallengeGoalProto> list2 = obj.goals ?? new List<EventChallengeGoalProto>();
				int expectedField2 = reader.FieldNumber;
				do
				{
					List<EventChallengeGoalProto> list4 = list2;
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					EventChallengeGoalProto item2 = ProtoSerializer.Read((EventChallengeGoalProto)null, reader);
					ProtoReader.EndSubItem(token2, reader);
					list4.Add(item2);
				}
				while (reader.TryReadFieldHeader(expectedField2));
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					EventChallengeTargetProto eventChallengeTargetProto3 = new EventChallengeTargetProto();
					ProtoReader.NoteObject(eventChallengeTargetProto3, reader);
					obj = eventChallengeTargetProto3;
				}
				string id = reader.ReadString();
				if (id != null)
				{
					obj.id = id;
				}
				obj.idSpecified = true;
				continue;
			}
			}
			// Unknown fields are preserved as extension data so they can be written again later.
			if (obj == null)
			{
				EventChallengeTargetProto eventChallengeTargetProto4 = new EventChallengeTargetProto();
				ProtoReader.NoteObject(eventChallengeTargetProto4, reader);
				obj = eventChallengeTargetProto4;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			EventChallengeTargetProto eventChallengeTargetProto5 = new EventChallengeTargetProto();
			ProtoReader.NoteObject(eventChallengeTargetProto5, reader);
			obj = eventChallengeTargetProto5;
		}
		return obj;
	}
	/// <summary>
	/// Serializes an EventChampionshipGoalProto with the same field numbers and presence rules as
	/// the challenge goal. Fields 1 to 6 are bestOf, id, limit, place, points and translationId.
	/// </summary>
	private static void Write(EventChampionshipGoalProto obj, ProtoWriter writer)
	{
		Type type = obj.GetType();
		if (type != typeof(EventChampionshipGoalProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(EventChampionshipGoalProto), type);
		}
		if (obj.bestOfSpecified)
		{
			bool bestOf = obj.bestOf;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(bestOf, writer);
		}
		if (obj.idSpecified)
		{
			string id = obj.id;
			if (id != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(id, writer);
			}
		}
		if (obj.limitSpecified)
		{
			int limit = obj.limit;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(limit, writer);
		}
		// Place is again controlled only by null: a non-null place is written as a
		// length-delimited sub-message under field 4.
		MinMaxProto place = obj.place;
		if (place != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(place, writer);
			ProtoSerializer.Write(place, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		if (obj.pointsSpecified)
		{
			int points = obj.points;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(points, writer);
		}
		// A translationId is written only when its flag is set and the string is non-null.
		if (obj.translationIdSpecified)
		{
			string translationId = obj.translationId;
			if (translationId != null)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				ProtoWriter.WriteString(translationId, writer);
			}
		}
		// Extension data collected when the goal was read is appended after the six known fields.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
