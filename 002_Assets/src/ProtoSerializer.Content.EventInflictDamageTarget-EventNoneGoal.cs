public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes an EventInflictDamageTargetProto as conditions (field 1), goals (field 2) and id
	/// (field 3), in ascending field order, and then re-emits any unknown fields kept from an
	/// earlier read. Each list element is written as its own length-delimited field with the same
	/// number, so a list of three conditions produces three separate field-1 entries rather than
	/// one packed block.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.EventInflictDamageTargetProto instance, ProtoBuf.ProtoWriter writer)
	{
		// The type must match exactly. A subclass instance throws here instead of being written
		// with only its base fields, because this writer handles no members beyond the ones listed
		// below.
		if (((object)instance).GetType() != typeof(Assets.Code.Model.Proto.Content.EventInflictDamageTargetProto))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventInflictDamageTargetProto), ((object)instance).GetType());
		}
		System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto> conditions = instance.conditions;
		// A null list writes nothing, and so does an empty list, so the two cannot be told apart
		// on the wire.
		if (conditions != null)
		{
			System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto>.Enumerator enumerator = conditions.GetEnumerator();
			while (enumerator.MoveNext())
			{
				Assets.Code.Model.Proto.Content.EventConditionProto current = enumerator.Current;
				// WireType.String marks a length-delimited payload, and the nested message bytes
				// follow it.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				// StartSubItem reserves room for the length prefix and returns a token.
				// EndSubItem, given that same token, fills in the length once the nested Write has
				// finished, so the three calls must stay paired and in this order.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
				// Overload resolution picks the Write for EventConditionProto, which writes that
				// message's own fields inside the sub-item opened above.
				Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneGoalProto> goals = instance.goals;
		if (goals != null)
		{
			System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneGoalProto>.Enumerator goalEnumerator = goals.GetEnumerator();
			while (goalEnumerator.MoveNext())
			{
				Assets.Code.Model.Proto.Content.EventNoneGoalProto goal = goalEnumerator.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken goalToken = ProtoBuf.ProtoWriter.StartSubItem(goal, writer);
				Write(goal, writer);
				ProtoBuf.ProtoWriter.EndSubItem(goalToken, writer);
			}
		}
		// The id is written only when its Specified flag is set and the string is non-null. A
		// flagged but null id writes no field, so reading the message back leaves idSpecified
		// false.
		if (instance.idSpecified)
		{
			string id = instance.id;
			if (id != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(id, writer);
			}
		}
		// Writes back the fields that the default branch of the matching Read stored as extension
		// data, so unknown field numbers survive a read-then-write round trip.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads field headers until ReadFieldHeader returns zero, which marks the end of the stream or
	/// of the current length-delimited sub-item, and dispatches each known field number to its own
	/// case. Passing null lets the method create the object. Passing an existing object makes the
	/// incoming fields land on that object, so data is merged into it rather than replacing it.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.EventInflictDamageTargetProto Read(Assets.Code.Model.Proto.Content.EventInflictDamageTargetProto instance, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					{
						// The object is created lazily, on the first field seen. NoteObject
						// registers it with the reader before any nested item under it is decoded.
						// Every case repeats this guard because any field number may arrive first.
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventInflictDamageTargetProto created = new Assets.Code.Model.Proto.Content.EventInflictDamageTargetProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto> conditionList = instance.conditions;
						if (conditionList == null)
						{
							conditionList = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto>();
						}
						// Keeps the current field number so the loop below can take consecutive
						// entries of this repeated field in one pass.
						int field = reader.FieldNumber;
						// The loop continues while TryReadFieldHeader finds that the next header
						// carries the same field number. For example, headers 1, 1, 2 read two
						// conditions here, and field 2 then goes back through ReadFieldHeader to
						// the outer switch.
						do
						{
							System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto> items = conditionList;
							// The token from StartSubItem limits the nested read to this element's
							// length prefix. EndSubItem then closes that limit and returns to the
							// enclosing message.
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							// Passing null makes the element reader build and return a fresh
							// EventConditionProto for each entry.
							Assets.Code.Model.Proto.Content.EventConditionProto element = Read((Assets.Code.Model.Proto.Content.EventConditionProto)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							items.Add(element);
						}
						while (reader.TryReadFieldHeader(field));
						break;
					}
				case 2:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventInflictDamageTargetProto created = new Assets.Code.Model.Proto.Content.EventInflictDamageTargetProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneGoalProto> goalList = instance.goals;
						if (goalList == null)
						{
							goalList = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneGoalProto>();
						}
						int field = reader.FieldNumber;
						do
						{
							System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneGoalProto> items = goalList;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							// Reads each goal with the EventNoneGoalProto reader, inside the same
							// sub-item framing used for conditions.
							Assets.Code.Model.Proto.Content.EventNoneGoalProto element = Read((Assets.Code.Model.Proto.Content.EventNoneGoalProto)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							items.Add(element);
						}
						while (reader.TryReadFieldHeader(field));
						break;
					}
				case 3:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventInflictDamageTargetProto created = new Assets.Code.Model.Proto.Content.EventInflictDamageTargetProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// If ReadString gives null, id keeps its earlier value, but idSpecified is
						// set in either case. The flag therefore records that field 3 appeared,
						// not what it held.
						string text = reader.ReadString();
						if (text != null)
						{
							instance.id = text;
						}
						instance.idSpecified = true;
						break;
					}
				default:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventInflictDamageTargetProto created = new Assets.Code.Model.Proto.Content.EventInflictDamageTargetProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// Unrecognized field numbers are stored on the instance as extension data
						// instead of being dropped. This is what the writer's AppendExtensionData
						// emits again.
						reader.AppendExtensionData(instance);
						break;
					}
			}
		}
		// A message with no fields never enters the loop body, so the object is created here.
		// Combined with the lazy creation above, the method always returns a non-null instance.
		if (instance == null)
		{
			Assets.Code.Model.Proto.Content.EventInflictDamageTargetProto result = new Assets.Code.Model.Proto.Content.EventInflictDamageTargetProto();
			ProtoBuf.ProtoReader.NoteObject(result, reader);
			return result;
		}
		return instance;
	}

	/// <summary>
	/// Writes up to six optional fields, each guarded by its Specified flag: bestOf (1), id (2),
	/// limit (3), points (4), translationId (5) and value (6). Stored unknown fields are appended
	/// at the end.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.EventIntGoalProto instance, ProtoBuf.ProtoWriter writer)
	{
		if (((object)instance).GetType() != typeof(Assets.Code.Model.Proto.Content.EventIntGoalProto))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventIntGoalProto), ((object)instance).GetType());
		}
		// Value-type fields are written whenever their flag is set, even at the default value.
		// With bestOfSpecified true and bestOf false, field 1 is still emitted with a zero varint,
		// while a cleared flag omits the field entirely.
		if (instance.bestOfSpecified)
		{
			bool bestOf = instance.bestOf;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(bestOf, writer);
		}
		// As with the other string fields, both the flag and a non-null value are needed before
		// anything is written.
		if (instance.idSpecified)
		{
			string id = instance.id;
			if (id != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(id, writer);
			}
		}
		if (instance.limitSpecified)
		{
			// Under protobuf varint rules a negative int32 is sign-extended to 64 bits. A limit of
			// 5 takes one byte after the header, while a limit of -1 takes ten.
			int limit = instance.limit;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(limit, writer);
		}
		if (instance.pointsSpecified)
		{
			int points = instance.points;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(points, writer);
		}
		// translationId follows the same two-part condition as id: its flag must be set and its
		// value non-null.
		if (instance.translationIdSpecified)
		{
			string translationId = instance.translationId;
			if (translationId != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(translationId, writer);
			}
		}
		if (instance.valueSpecified)
		{
			// The value field is written only by this goal type. The EventNoneGoalProto writer
			// further down has no field 6.
			int value = instance.value;
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Mirrors the writer's numbering. Each case for fields 1 to 6 stores the value and then sets
	/// its Specified flag, so a message that is read and then written again carries the same set of
	/// fields. Any other number goes to extension data.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.EventIntGoalProto Read(Assets.Code.Model.Proto.Content.EventIntGoalProto instance, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventIntGoalProto created = new Assets.Code.Model.Proto.Content.EventIntGoalProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// Booleans arrive as varints, and ReadBoolean turns the decoded value into
						// bestOf.
						bool flag = reader.ReadBoolean();
						instance.bestOf = flag;
						instance.bestOfSpecified = true;
						break;
					}
				case 2:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventIntGoalProto created = new Assets.Code.Model.Proto.Content.EventIntGoalProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// A null string leaves id as it was, but idSpecified still becomes true.
						// The writer will then skip field 2 because the value is null.
						string text = reader.ReadString();
						if (text != null)
						{
							instance.id = text;
						}
						instance.idSpecified = true;
						break;
					}
				case 3:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventIntGoalProto created = new Assets.Code.Model.Proto.Content.EventIntGoalProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// If field 3 appears more than once, each occurrence overwrites limit, so
						// the last one wins.
						int number = reader.ReadInt32();
						instance.limit = number;
						instance.limitSpecified = true;
						break;
					}
				case 4:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventIntGoalProto created = new Assets.Code.Model.Proto.Content.EventIntGoalProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// Points are read the same way as limit, and the last occurrence of field
						// 4 overwrites earlier ones.
						int number = reader.ReadInt32();
						instance.points = number;
						instance.pointsSpecified = true;
						break;
					}
				case 5:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventIntGoalProto created = new Assets.Code.Model.Proto.Content.EventIntGoalProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						string text = reader.ReadString();
						if (text != null)
						{
							instance.translationId = text;
						}
						instance.translationIdSpecified = true;
						break;
					}
				case 6:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventIntGoalProto created = new Assets.Code.Model.Proto.Content.EventIntGoalProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// Field 6 sets value and valueSpecified. Without this case, a value would
						// be preserved only as extension data.
						int number = reader.ReadInt32();
						instance.value = number;
						instance.valueSpecified = true;
						break;
					}
				default:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventIntGoalProto created = new Assets.Code.Model.Proto.Content.EventIntGoalProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// Unknown numbers are kept on the instance so that the writer above can
						// re-emit them after field 6.
						reader.AppendExtensionData(instance);
						break;
					}
			}
		}
		// Reached with a null instance only when the message had no fields. The empty object is
		// registered like the others before it is returned.
		if (instance == null)
		{
			Assets.Code.Model.Proto.Content.EventIntGoalProto result = new Assets.Code.Model.Proto.Content.EventIntGoalProto();
			ProtoBuf.ProtoReader.NoteObject(result, reader);
			return result;
		}
		return instance;
	}

	/// <summary>
	/// Uses the same layout as the EventInflictDamageTargetProto writer (conditions at 1, goals at
	/// 2, id at 3), except that each goal is an EventIntGoalProto written by the six-field goal
	/// writer above.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.EventIntTargetProto instance, ProtoBuf.ProtoWriter writer)
	{
		if (((object)instance).GetType() != typeof(Assets.Code.Model.Proto.Content.EventIntTargetProto))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventIntTargetProto), ((object)instance).GetType());
		}
		// Conditions are written first as repeated field 1. A null or empty list emits no field-1
		// entries.
		System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto> conditions = instance.conditions;
		if (conditions != null)
		{
			System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto>.Enumerator enumerator = conditions.GetEnumerator();
			while (enumerator.MoveNext())
			{
				Assets.Code.Model.Proto.Content.EventConditionProto current = enumerator.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIntGoalProto> goals = instance.goals;
		if (goals != null)
		{
			System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIntGoalProto>.Enumerator goalEnumerator = goals.GetEnumerator();
			while (goalEnumerator.MoveNext())
			{
				Assets.Code.Model.Proto.Content.EventIntGoalProto goal = goalEnumerator.Current;
				// Each goal gets its own field-2 header, length-delimited because it is a nested
				// message.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				// The sub-item token must be ended with the same token after the nested Write, so
				// that the length prefix matches the bytes just written.
				ProtoBuf.SubItemToken goalToken = ProtoBuf.ProtoWriter.StartSubItem(goal, writer);
				Write(goal, writer);
				ProtoBuf.ProtoWriter.EndSubItem(goalToken, writer);
			}
		}
		// A set flag with a null id emits nothing, just as in the other writers.
		if (instance.idSpecified)
		{
			string id = instance.id;
			if (id != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(id, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads conditions (1), goals (2) and id (3). A repeated field arrives as one element per
	/// field occurrence. Interleaved numbers such as 1, 2, 1 go back through the outer switch, so
	/// case 1 is entered a second time.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.EventIntTargetProto Read(Assets.Code.Model.Proto.Content.EventIntTargetProto instance, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventIntTargetProto created = new Assets.Code.Model.Proto.Content.EventIntTargetProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto> conditionList = instance.conditions;
						if (conditionList == null)
						{
							conditionList = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto>();
						}
						// Holds field 1 so that only directly following field-1 headers are
						// consumed by the do-while.
						int field = reader.FieldNumber;
						do
						{
							System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto> items = conditionList;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							Assets.Code.Model.Proto.Content.EventConditionProto element = Read((Assets.Code.Model.Proto.Content.EventConditionProto)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							items.Add(element);
						}
						while (reader.TryReadFieldHeader(field));
						break;
					}
				case 2:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventIntTargetProto created = new Assets.Code.Model.Proto.Content.EventIntTargetProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIntGoalProto> goalList = instance.goals;
						if (goalList == null)
						{
							goalList = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIntGoalProto>();
						}
						// Same batching as for conditions: consecutive field-2 headers are read as
						// a run of goal elements.
						int field = reader.FieldNumber;
						do
						{
							System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventIntGoalProto> items = goalList;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							// Each goal is read with the EventIntGoalProto reader, so goal fields
							// 1 to 6 are decoded inside this sub-item.
							Assets.Code.Model.Proto.Content.EventIntGoalProto element = Read((Assets.Code.Model.Proto.Content.EventIntGoalProto)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							items.Add(element);
						}
						while (reader.TryReadFieldHeader(field));
						break;
					}
				case 3:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventIntTargetProto created = new Assets.Code.Model.Proto.Content.EventIntTargetProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// The id is read as a length-delimited string, and the flag is set whether
						// or not the string is null.
						string text = reader.ReadString();
						if (text != null)
						{
							instance.id = text;
						}
						instance.idSpecified = true;
						break;
					}
				default:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventIntTargetProto created = new Assets.Code.Model.Proto.Content.EventIntTargetProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// Field numbers other than 1, 2 and 3 are preserved on the instance for
						// the writer to append.
						reader.AppendExtensionData(instance);
						break;
					}
			}
		}
		// An empty message still yields a registered, non-null instance.
		if (instance == null)
		{
			Assets.Code.Model.Proto.Content.EventIntTargetProto result = new Assets.Code.Model.Proto.Content.EventIntTargetProto();
			ProtoBuf.ProtoReader.NoteObject(result, reader);
			return result;
		}
		return instance;
	}

	/// <summary>
	/// Writes two optional strings, eventDescriptionId (1) and eventTitleId (2), then each entry of
	/// targetGroupsTitles as a repeated nested message at field 3, then the stored unknown fields.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.EventLockitsProto instance, ProtoBuf.ProtoWriter writer)
	{
		if (((object)instance).GetType() != typeof(Assets.Code.Model.Proto.Content.EventLockitsProto))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventLockitsProto), ((object)instance).GetType());
		}
		// Each string needs both its Specified flag and a non-null value before its header and
		// bytes are written.
		if (instance.eventDescriptionIdSpecified)
		{
			string eventDescriptionId = instance.eventDescriptionId;
			if (eventDescriptionId != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(eventDescriptionId, writer);
			}
		}
		if (instance.eventTitleIdSpecified)
		{
			string eventTitleId = instance.eventTitleId;
			if (eventTitleId != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(eventTitleId, writer);
			}
		}
		// Each entry becomes a separate field-3 sub-message, written by the
		// EventGroupTileLockitProto overload between the StartSubItem and EndSubItem calls.
		System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventGroupTileLockitProto> targetGroupsTitles = instance.targetGroupsTitles;
		if (targetGroupsTitles != null)
		{
			System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventGroupTileLockitProto>.Enumerator enumerator = targetGroupsTitles.GetEnumerator();
			while (enumerator.MoveNext())
			{
				Assets.Code.Model.Proto.Content.EventGroupTileLockitProto current = enumerator.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads the two title and description identifiers and the repeated tile-lockit entries.
	/// Unknown numbers go to extension data, and the instance is created lazily as in the other
	/// readers.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.EventLockitsProto Read(Assets.Code.Model.Proto.Content.EventLockitsProto instance, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventLockitsProto created = new Assets.Code.Model.Proto.Content.EventLockitsProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// A null string leaves eventDescriptionId unchanged, but its flag is still
						// set.
						string text = reader.ReadString();
						if (text != null)
						{
							instance.eventDescriptionId = text;
						}
						instance.eventDescriptionIdSpecified = true;
						break;
					}
				case 2:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventLockitsProto created = new Assets.Code.Model.Proto.Content.EventLockitsProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// Field 2 follows the same rule as field 1: the flag is set even when no
						// string value is stored.
						string text = reader.ReadString();
						if (text != null)
						{
							instance.eventTitleId = text;
						}
						instance.eventTitleIdSpecified = true;
						break;
					}
				case 3:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventLockitsProto created = new Assets.Code.Model.Proto.Content.EventLockitsProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventGroupTileLockitProto> list = instance.targetGroupsTitles;
						if (list == null)
						{
							list = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventGroupTileLockitProto>();
						}
						// Field 3 entries that directly follow one another are read in one run,
						// and each is bounded by its own sub-item token.
						int field = reader.FieldNumber;
						do
						{
							System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventGroupTileLockitProto> items = list;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							// Passing null makes the nested reader allocate a fresh
							// EventGroupTileLockitProto for each entry.
							Assets.Code.Model.Proto.Content.EventGroupTileLockitProto element = Read((Assets.Code.Model.Proto.Content.EventGroupTileLockitProto)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							items.Add(element);
						}
						while (reader.TryReadFieldHeader(field));
						break;
					}
				default:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventLockitsProto created = new Assets.Code.Model.Proto.Content.EventLockitsProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// Unrecognized numbers are kept so that the writer can emit them after
						// field 3.
						reader.AppendExtensionData(instance);
						break;
					}
			}
		}
		// An empty message yields a fresh registered instance rather than null.
		if (instance == null)
		{
			Assets.Code.Model.Proto.Content.EventLockitsProto result = new Assets.Code.Model.Proto.Content.EventLockitsProto();
			ProtoBuf.ProtoReader.NoteObject(result, reader);
			return result;
		}
		return instance;
	}

	/// <summary>
	/// Writes points (field 1) and rarity (field 2, a string), each only when its Specified flag is
	/// set, and then the stored unknown fields.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.EventLureRarityGoalProto instance, ProtoBuf.ProtoWriter writer)
	{
		if (((object)instance).GetType() != typeof(Assets.Code.Model.Proto.Content.EventLureRarityGoalProto))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventLureRarityGoalProto), ((object)instance).GetType());
		}
		// Field numbers belong to each message type separately. Here points is field 1, whereas
		// the goal writers put points at field 4, so each Read must use the same numbers as its
		// own Write.
		if (instance.pointsSpecified)
		{
			int points = instance.points;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(points, writer);
		}
		// Rarity is written only when its flag is set and the string is non-null.
		if (instance.raritySpecified)
		{
			string rarity = instance.rarity;
			if (rarity != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(rarity, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Decodes points and rarity by field number, sets each Specified flag after the value, and
	/// keeps any other numbers as extension data.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.EventLureRarityGoalProto Read(Assets.Code.Model.Proto.Content.EventLureRarityGoalProto instance, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventLureRarityGoalProto created = new Assets.Code.Model.Proto.Content.EventLureRarityGoalProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// A negative points value round-trips through the sign-extended varint
						// that the writer produces.
						int number = reader.ReadInt32();
						instance.points = number;
						instance.pointsSpecified = true;
						break;
					}
				case 2:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventLureRarityGoalProto created = new Assets.Code.Model.Proto.Content.EventLureRarityGoalProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// A null string leaves rarity unchanged, but raritySpecified becomes true
						// anyway.
						string text = reader.ReadString();
						if (text != null)
						{
							instance.rarity = text;
						}
						instance.raritySpecified = true;
						break;
					}
				default:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventLureRarityGoalProto created = new Assets.Code.Model.Proto.Content.EventLureRarityGoalProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						reader.AppendExtensionData(instance);
						break;
					}
			}
		}
		// A message with no fields returns a new registered instance, so callers never receive
		// null.
		if (instance == null)
		{
			Assets.Code.Model.Proto.Content.EventLureRarityGoalProto result = new Assets.Code.Model.Proto.Content.EventLureRarityGoalProto();
			ProtoBuf.ProtoReader.NoteObject(result, reader);
			return result;
		}
		return instance;
	}

	/// <summary>
	/// Writes the same five fields with the same numbers as the EventIntGoalProto writer, 1 to 5,
	/// but has no value field 6. Each field is guarded by its Specified flag, and unknown fields
	/// are appended at the end.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.EventNoneGoalProto instance, ProtoBuf.ProtoWriter writer)
	{
		if (((object)instance).GetType() != typeof(Assets.Code.Model.Proto.Content.EventNoneGoalProto))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventNoneGoalProto), ((object)instance).GetType());
		}
		// bestOf is written whenever its flag is set, including when it is false.
		if (instance.bestOfSpecified)
		{
			bool bestOf = instance.bestOf;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(bestOf, writer);
		}
		if (instance.idSpecified)
		{
			string id = instance.id;
			if (id != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(id, writer);
			}
		}
		// limit and points are plain varints. A set flag writes the field even when the value is
		// zero.
		if (instance.limitSpecified)
		{
			int limit = instance.limit;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(limit, writer);
		}
		if (instance.pointsSpecified)
		{
			int points = instance.points;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(points, writer);
		}
		// translationId is skipped if its flag is clear or its value is null.
		if (instance.translationIdSpecified)
		{
			string translationId = instance.translationId;
			if (translationId != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(translationId, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Decodes fields 1 to 5 exactly as the EventIntGoalProto reader does. A field-6 entry, such as
	/// one written by that other writer, has no case here, so it falls to the default branch and is
	/// kept as extension data.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.EventNoneGoalProto Read(Assets.Code.Model.Proto.Content.EventNoneGoalProto instance, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventNoneGoalProto created = new Assets.Code.Model.Proto.Content.EventNoneGoalProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// The boolean is stored first and then bestOfSpecified, so the writer
						// emits field 1 again.
						bool flag = reader.ReadBoolean();
						instance.bestOf = flag;
						instance.bestOfSpecified = true;
						break;
					}
				case 2:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventNoneGoalProto created = new Assets.Code.Model.Proto.Content.EventNoneGoalProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						string text = reader.ReadString();
						if (text != null)
						{
							instance.id = text;
						}
						instance.idSpecified = true;
						break;
					}
				case 3:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventNoneGoalProto created = new Assets.Code.Model.Proto.Content.EventNoneGoalProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// A repeated field 3 overwrites limit, so the last occurrence wins.
						int number = reader.ReadInt32();
						instance.limit = number;
						instance.limitSpecified = true;
						break;
					}
				case 4:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventNoneGoalProto created = new Assets.Code.Model.Proto.Content.EventNoneGoalProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						int number = reader.ReadInt32();
						instance.points = number;
						instance.pointsSpecified = true;
						break;
					}
				case 5:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventNoneGoalProto created = new Assets.Code.Model.Proto.Content.EventNoneGoalProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// A null string keeps the previous translationId, but the flag is set
						// regardless.
						string text = reader.ReadString();
						if (text != null)
						{
							instance.translationId = text;
						}
						instance.translationIdSpecified = true;
						break;
					}
				default:
					{
						if (instance == null)
						{
							Assets.Code.Model.Proto.Content.EventNoneGoalProto created = new Assets.Code.Model.Proto.Content.EventNoneGoalProto();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							instance = created;
						}
						// Any field outside 1 to 5 is stored on the instance, and the writer's
						// AppendExtensionData writes it back after field 5.
						reader.AppendExtensionData(instance);
						break;
					}
			}
		}
		// Reached with a null instance only for a message with no fields. The object is registered
		// with the reader before it is returned.
		if (instance == null)
		{
			Assets.Code.Model.Proto.Content.EventNoneGoalProto result = new Assets.Code.Model.Proto.Content.EventNoneGoalProto();
			ProtoBuf.ProtoReader.NoteObject(result, reader);
			return result;
		}
		return instance;
	}
}
