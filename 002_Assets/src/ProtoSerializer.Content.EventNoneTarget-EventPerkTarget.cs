#pragma warning disable 1591

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes an EventNoneTargetProto in ascending field order: conditions as field 1, goals as
    /// field 2 and id as field 3, followed by any extension data. Read below expects these same
    /// numbers and wire types, so any renumbering has to change both sides together.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.EventNoneTargetProto obj, ProtoBuf.ProtoWriter dest)
    {
        // The check compares exact runtime types, so a derived instance makes
        // ThrowUnexpectedSubtype throw instead of being written with only the base layout shown
        // here.
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.EventNoneTargetProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventNoneTargetProto), obj.GetType());
        // A null list writes nothing for field 1. An empty list also writes nothing, so the two
        // cases give identical bytes.
        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto> _conditions = obj.conditions;
        if (_conditions != null)
        {
            System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto>.Enumerator enumerator = _conditions.GetEnumerator();
            while (enumerator.MoveNext())
            {
                Assets.Code.Model.Proto.Content.EventConditionProto item = enumerator.Current;
                // Every element gets its own header instead of one packed block, so the list
                // appears on the wire as repeated field 1 entries, each tagged (1 << 3) | 2 = 10.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested message so the writer can produce
                // its length prefix. The token from StartSubItem must go back to the matching
                // EndSubItem, in nested order.
                ProtoBuf.SubItemToken value = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                // Resolves to the Write overload for EventConditionProto through the static type
                // of item, not to a recursive call of this method.
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(value, dest);
            }
        }
        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneGoalProto> _goals = obj.goals;
        if (_goals != null)
        {
            System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneGoalProto>.Enumerator enumerator2 = _goals.GetEnumerator();
            while (enumerator2.MoveNext())
            {
                Assets.Code.Model.Proto.Content.EventNoneGoalProto item2 = enumerator2.Current;
                // Goal elements follow the same repeated, length-delimited pattern under field 2,
                // tag (2 << 3) | 2 = 18.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken value2 = ProtoBuf.ProtoWriter.StartSubItem(item2, dest);
                Write(item2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(value2, dest);
            }
        }
        // The id is written only when idSpecified is true and id is non-null. A set flag with a
        // null id writes no bytes. The field 3 tag is (3 << 3) | 2 = 26.
        if (obj.idSpecified)
        {
            string id = obj.id;
            if (id != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(id, dest);
            }
        }
        // Writes unknown fields that Read stored through AppendExtensionData, after the known
        // fields, so a read followed by a write keeps them.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads an EventNoneTargetProto from the current message or sub-item. If obj is non-null,
    /// fields are merged into that instance. If obj is null, an instance is created at the first
    /// field, or at the end when there are no fields, so the result is never null.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.EventNoneTargetProto Read(Assets.Code.Model.Proto.Content.EventNoneTargetProto obj, ProtoBuf.ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Fields may arrive in any order, and each one is dispatched by its number.
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                {
                    // The instance is created and registered with the reader through NoteObject
                    // before any field value is read into it. Every case repeats this guard
                    // because the first field that arrives can be any of them.
                    if (obj == null)
                    {
                        Assets.Code.Model.Proto.Content.EventNoneTargetProto val = new Assets.Code.Model.Proto.Content.EventNoneTargetProto();
                        ProtoBuf.ProtoReader.NoteObject(val, source);
                        obj = val;
                    }
                    System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto> _conditions = obj.conditions;
                    if (_conditions == null) _conditions = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto>();
                    // num keeps the current field number so that consecutive entries of the same
                    // list are consumed here. TryReadFieldHeader advances only when the next
                    // header has that number. Example: three field 1 headers in a row are read in
                    // one pass through this case, and a field 2 header after them stops the do
                    // loop and is handled by the outer switch.
                    int num = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto> conditions = _conditions;
                        // StartSubItem reads the length prefix and limits the reader to that span,
                        // so the nested Read stops at the element's end. EndSubItem with the same
                        // token then returns the reader to the outer message.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the nested Read create its own EventConditionProto
                        // instance.
                        Assets.Code.Model.Proto.Content.EventConditionProto conditions2 = Read((Assets.Code.Model.Proto.Content.EventConditionProto)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        conditions.Add(conditions2);
                    }
                    while (source.TryReadFieldHeader(num));
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        Assets.Code.Model.Proto.Content.EventNoneTargetProto val2 = new Assets.Code.Model.Proto.Content.EventNoneTargetProto();
                        ProtoBuf.ProtoReader.NoteObject(val2, source);
                        obj = val2;
                    }
                    System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneGoalProto> _goals = obj.goals;
                    if (_goals == null) _goals = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneGoalProto>();
                    int num2 = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventNoneGoalProto> goals = _goals;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Goal elements are read with the EventNoneGoalProto overload, each inside
                        // its own sub-item span.
                        Assets.Code.Model.Proto.Content.EventNoneGoalProto goals2 = Read((Assets.Code.Model.Proto.Content.EventNoneGoalProto)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        goals.Add(goals2);
                    }
                    while (source.TryReadFieldHeader(num2));
                    continue;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        Assets.Code.Model.Proto.Content.EventNoneTargetProto val3 = new Assets.Code.Model.Proto.Content.EventNoneTargetProto();
                        ProtoBuf.ProtoReader.NoteObject(val3, source);
                        obj = val3;
                    }
                    // If the string is null, any id already on obj is kept, but idSpecified is
                    // still set. If field 3 appears more than once, the last value wins.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        obj.id = text;
                    }
                    obj.idSpecified = true;
                    continue;
                }
                // Unknown field numbers are stored as extension data on obj instead of being
                // dropped, and that data is what Write later replays through AppendExtensionData.
                default:
                {
                    if (obj == null)
                    {
                        Assets.Code.Model.Proto.Content.EventNoneTargetProto val4 = new Assets.Code.Model.Proto.Content.EventNoneTargetProto();
                        ProtoBuf.ProtoReader.NoteObject(val4, source);
                        obj = val4;
                    }
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        // An empty message, such as a zero-length sub-item, reaches this point with obj still
        // null. A default instance is then created and registered.
        if (obj == null)
        {
            Assets.Code.Model.Proto.Content.EventNoneTargetProto val5 = new Assets.Code.Model.Proto.Content.EventNoneTargetProto();
            ProtoBuf.ProtoReader.NoteObject(val5, source);
            obj = val5;
        }
        return obj;
    }

    /// <summary>
    /// Writes an EventPaymentFilterProto with id as field 1 and ranges as field 2. The numbering is
    /// the reverse of the target types, where lists come first and id is last.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.EventPaymentFilterProto obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.EventPaymentFilterProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventPaymentFilterProto), obj.GetType());
        // Same gating as the other id fields: the flag must be set and the string non-null. The
        // tag is (1 << 3) | 2 = 10.
        if (obj.idSpecified)
        {
            string id = obj.id;
            if (id != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(id, dest);
            }
        }
        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PlayerPaymentRangeProto> _ranges = obj.ranges;
        if (_ranges != null)
        {
            System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PlayerPaymentRangeProto>.Enumerator enumerator = _ranges.GetEnumerator();
            while (enumerator.MoveNext())
            {
                Assets.Code.Model.Proto.Content.PlayerPaymentRangeProto item = enumerator.Current;
                // Each PlayerPaymentRangeProto becomes a separate field 2 entry with tag 18,
                // written by its own overload between StartSubItem and EndSubItem.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken value = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(value, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads an EventPaymentFilterProto. It follows the same lazy creation, merge and extension
    /// rules as the other Read overloads, with id on field 1 and ranges on field 2.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.EventPaymentFilterProto Read(Assets.Code.Model.Proto.Content.EventPaymentFilterProto obj, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        Assets.Code.Model.Proto.Content.EventPaymentFilterProto val = new Assets.Code.Model.Proto.Content.EventPaymentFilterProto();
                        ProtoBuf.ProtoReader.NoteObject(val, source);
                        obj = val;
                    }
                    // A repeated field 1 overwrites id, and idSpecified becomes true even when the
                    // string read is null.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        obj.id = text;
                    }
                    obj.idSpecified = true;
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        Assets.Code.Model.Proto.Content.EventPaymentFilterProto val2 = new Assets.Code.Model.Proto.Content.EventPaymentFilterProto();
                        ProtoBuf.ProtoReader.NoteObject(val2, source);
                        obj = val2;
                    }
                    System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PlayerPaymentRangeProto> ranges = obj.ranges;
                    if (ranges == null) ranges = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PlayerPaymentRangeProto>();
                    // Consecutive field 2 entries are drained in one do loop. A different header
                    // is left for the outer while, as in the list cases above.
                    int num = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PlayerPaymentRangeProto> ranges2 = ranges;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each range is parsed with a null target, so every element is a fresh
                        // instance read from inside its own sub-item span.
                        Assets.Code.Model.Proto.Content.PlayerPaymentRangeProto ranges3 = Read((Assets.Code.Model.Proto.Content.PlayerPaymentRangeProto)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        ranges2.Add(ranges3);
                    }
                    while (source.TryReadFieldHeader(num));
                    continue;
                }
                default:
                {
                    if (obj == null)
                    {
                        Assets.Code.Model.Proto.Content.EventPaymentFilterProto val3 = new Assets.Code.Model.Proto.Content.EventPaymentFilterProto();
                        ProtoBuf.ProtoReader.NoteObject(val3, source);
                        obj = val3;
                    }
                    // Fields other than 1 and 2 are kept as extension data for a later Write.
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        // Guarantees a non-null, registered result even when no field was read.
        if (obj == null)
        {
            Assets.Code.Model.Proto.Content.EventPaymentFilterProto val4 = new Assets.Code.Model.Proto.Content.EventPaymentFilterProto();
            ProtoBuf.ProtoReader.NoteObject(val4, source);
            obj = val4;
        }
        return obj;
    }

    /// <summary>
    /// Writes an EventPaymentFilterRefProto, which has only id on field 1. Example: with
    /// idSpecified true and id "ab", the output is tag byte 10, length 2, then the two UTF-8 bytes
    /// of the string.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.EventPaymentFilterRefProto obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.EventPaymentFilterRefProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventPaymentFilterRefProto), obj.GetType());
        if (obj.idSpecified)
        {
            string id = obj.id;
            if (id != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(id, dest);
            }
        }
        // Unknown fields captured on read follow the id, so data added by other schema versions
        // survives a round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads an EventPaymentFilterRefProto. With only one known field, an if/else replaces the
    /// switch used elsewhere; every other number goes to extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.EventPaymentFilterRefProto Read(Assets.Code.Model.Proto.Content.EventPaymentFilterRefProto obj, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            if (field == 1)
            {
                if (obj == null)
                {
                    Assets.Code.Model.Proto.Content.EventPaymentFilterRefProto val = new Assets.Code.Model.Proto.Content.EventPaymentFilterRefProto();
                    ProtoBuf.ProtoReader.NoteObject(val, source);
                    obj = val;
                }
                string text = source.ReadString();
                if (text != null)
                {
                    obj.id = text;
                }
                // Set even when ReadString gives null, which marks id as present without changing
                // its current value.
                obj.idSpecified = true;
            }
            else
            {
                if (obj == null)
                {
                    Assets.Code.Model.Proto.Content.EventPaymentFilterRefProto val2 = new Assets.Code.Model.Proto.Content.EventPaymentFilterRefProto();
                    ProtoBuf.ProtoReader.NoteObject(val2, source);
                    obj = val2;
                }
                source.AppendExtensionData(obj);
            }
        // A message with no fields still returns a new instance registered with the reader.
        if (obj == null)
        {
            Assets.Code.Model.Proto.Content.EventPaymentFilterRefProto val3 = new Assets.Code.Model.Proto.Content.EventPaymentFilterRefProto();
            ProtoBuf.ProtoReader.NoteObject(val3, source);
            obj = val3;
        }
        return obj;
    }

    /// <summary>
    /// Writes an EventPerkGoalProto's seven optional fields in ascending order. Numeric and boolean
    /// fields depend only on their flag, so a value of 0 or false is still written whenever its
    /// flag is set.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.EventPerkGoalProto obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.EventPerkGoalProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventPerkGoalProto), obj.GetType());
        if (obj.bestOfSpecified)
        {
            bool bestOf = obj.bestOf;
            // Field 1 is a varint with tag (1 << 3) | 0 = 8, and WriteBoolean encodes true as 1
            // and false as 0.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(bestOf, dest);
        }
        if (obj.idSpecified)
        {
            string id = obj.id;
            if (id != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(id, dest);
            }
        }
        if (obj.limitSpecified)
        {
            int limit = obj.limit;
            // Field 3 is a varint with tag 24. Under standard protobuf int32 encoding, a negative
            // limit is sign-extended and takes ten bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(limit, dest);
        }
        if (obj.paramsAmountSpecified)
        {
            string paramsAmount = obj.paramsAmount;
            if (paramsAmount != null)
            {
                // paramsAmount is carried as a string on field 4, with tag (4 << 3) | 2 = 34. It
                // is not written as a number.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(paramsAmount, dest);
            }
        }
        if (obj.perkIdSpecified)
        {
            string perkId = obj.perkId;
            if (perkId != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(perkId, dest);
            }
        }
        if (obj.pointsSpecified)
        {
            int points = obj.points;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            // points uses the same varint int32 encoding as limit, under field 6 with tag 48.
            ProtoBuf.ProtoWriter.WriteInt32(points, dest);
        }
        if (obj.translationIdSpecified)
        {
            string translationId = obj.translationId;
            if (translationId != null)
            {
                // translationId is the last known field, number 7 with tag 58, and it is followed
                // only by extension data.
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(translationId, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads an EventPerkGoalProto. Each case stores the value and sets its Specified flag. A field
    /// that is present with 0 or false is therefore marked specified and is written again by Write.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.EventPerkGoalProto Read(Assets.Code.Model.Proto.Content.EventPerkGoalProto obj, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        Assets.Code.Model.Proto.Content.EventPerkGoalProto val = new Assets.Code.Model.Proto.Content.EventPerkGoalProto();
                        ProtoBuf.ProtoReader.NoteObject(val, source);
                        obj = val;
                    }
                    // ReadBoolean reads a varint and treats any nonzero value as true.
                    bool bestOf = source.ReadBoolean();
                    obj.bestOf = bestOf;
                    obj.bestOfSpecified = true;
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        Assets.Code.Model.Proto.Content.EventPerkGoalProto val2 = new Assets.Code.Model.Proto.Content.EventPerkGoalProto();
                        ProtoBuf.ProtoReader.NoteObject(val2, source);
                        obj = val2;
                    }
                    string text = source.ReadString();
                    if (text != null)
                    {
                        obj.id = text;
                    }
                    obj.idSpecified = true;
                    continue;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        Assets.Code.Model.Proto.Content.EventPerkGoalProto val3 = new Assets.Code.Model.Proto.Content.EventPerkGoalProto();
                        ProtoBuf.ProtoReader.NoteObject(val3, source);
                        obj = val3;
                    }
                    // ReadInt32 reverses WriteInt32, so negative limits written in the ten-byte
                    // form come back unchanged.
                    int limit = source.ReadInt32();
                    obj.limit = limit;
                    obj.limitSpecified = true;
                    continue;
                }
                case 4:
                {
                    if (obj == null)
                    {
                        Assets.Code.Model.Proto.Content.EventPerkGoalProto val4 = new Assets.Code.Model.Proto.Content.EventPerkGoalProto();
                        ProtoBuf.ProtoReader.NoteObject(val4, source);
                        obj = val4;
                    }
                    // As with id, a null result leaves the current paramsAmount in place, and the
                    // flag is still set.
                    string text2 = source.ReadString();
                    if (text2 != null)
                    {
                        obj.paramsAmount = text2;
                    }
                    obj.paramsAmountSpecified = true;
                    continue;
                }
                case 5:
                {
                    if (obj == null)
                    {
                        Assets.Code.Model.Proto.Content.EventPerkGoalProto val5 = new Assets.Code.Model.Proto.Content.EventPerkGoalProto();
                        ProtoBuf.ProtoReader.NoteObject(val5, source);
                        obj = val5;
                    }
                    string text3 = source.ReadString();
                    if (text3 != null)
                    {
                        obj.perkId = text3;
                    }
                    obj.perkIdSpecified = true;
                    continue;
                }
                case 6:
                {
                    if (obj == null)
                    {
                        Assets.Code.Model.Proto.Content.EventPerkGoalProto val6 = new Assets.Code.Model.Proto.Content.EventPerkGoalProto();
                        ProtoBuf.ProtoReader.NoteObject(val6, source);
                        obj = val6;
                    }
                    // points is read with the same varint decoding as limit, and the last
                    // occurrence wins if field 6 repeats.
                    int points = source.ReadInt32();
                    obj.points = points;
                    obj.pointsSpecified = true;
                    continue;
                }
                case 7:
                {
                    if (obj == null)
                    {
                        Assets.Code.Model.Proto.Content.EventPerkGoalProto val7 = new Assets.Code.Model.Proto.Content.EventPerkGoalProto();
                        ProtoBuf.ProtoReader.NoteObject(val7, source);
                        obj = val7;
                    }
                    string text4 = source.ReadString();
                    if (text4 != null)
                    {
                        obj.translationId = text4;
                    }
                    obj.translationIdSpecified = true;
                    continue;
                }
                // Numbers outside 1 to 7 are kept as extension data on the instance.
                default:
                {
                    if (obj == null)
                    {
                        Assets.Code.Model.Proto.Content.EventPerkGoalProto val8 = new Assets.Code.Model.Proto.Content.EventPerkGoalProto();
                        ProtoBuf.ProtoReader.NoteObject(val8, source);
                        obj = val8;
                    }
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        // An empty message yields a registered default instance with every Specified flag at its
        // initial value.
        if (obj == null)
        {
            Assets.Code.Model.Proto.Content.EventPerkGoalProto val9 = new Assets.Code.Model.Proto.Content.EventPerkGoalProto();
            ProtoBuf.ProtoReader.NoteObject(val9, source);
            obj = val9;
        }
        return obj;
    }

    /// <summary>
    /// Writes an EventPerkTargetProto with the same layout as EventNoneTargetProto: conditions on
    /// field 1, goals on field 2 and id on field 3. The only difference is the goal element type.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.EventPerkTargetProto obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.EventPerkTargetProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventPerkTargetProto), obj.GetType());
        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto> _conditions = obj.conditions;
        if (_conditions != null)
        {
            System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto>.Enumerator enumerator = _conditions.GetEnumerator();
            while (enumerator.MoveNext())
            {
                Assets.Code.Model.Proto.Content.EventConditionProto item = enumerator.Current;
                // Conditions reuse the EventConditionProto overload, each as a separate
                // length-delimited field 1 entry.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken value = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(value, dest);
            }
        }
        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventPerkGoalProto> _goals = obj.goals;
        if (_goals != null)
        {
            System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventPerkGoalProto>.Enumerator enumerator2 = _goals.GetEnumerator();
            while (enumerator2.MoveNext())
            {
                Assets.Code.Model.Proto.Content.EventPerkGoalProto item2 = enumerator2.Current;
                // Each goal is written with the EventPerkGoalProto overload above, inside its own
                // sub-item, as a field 2 entry.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken value2 = ProtoBuf.ProtoWriter.StartSubItem(item2, dest);
                Write(item2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(value2, dest);
            }
        }
        // Field 3 with tag 26 is written only when the flag is set and the id is non-null.
        if (obj.idSpecified)
        {
            string id = obj.id;
            if (id != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(id, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads an EventPerkTargetProto. It mirrors the EventNoneTargetProto reader, except that field
    /// 2 elements are parsed as EventPerkGoalProto.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.EventPerkTargetProto Read(Assets.Code.Model.Proto.Content.EventPerkTargetProto obj, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        Assets.Code.Model.Proto.Content.EventPerkTargetProto val = new Assets.Code.Model.Proto.Content.EventPerkTargetProto();
                        ProtoBuf.ProtoReader.NoteObject(val, source);
                        obj = val;
                    }
                    System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto> _conditions = obj.conditions;
                    if (_conditions == null) _conditions = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto>();
                    // The field number is remembered so that the do loop consumes every
                    // consecutive field 1 header before returning to the switch.
                    int num = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventConditionProto> conditions = _conditions;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        Assets.Code.Model.Proto.Content.EventConditionProto conditions2 = Read((Assets.Code.Model.Proto.Content.EventConditionProto)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        conditions.Add(conditions2);
                    }
                    while (source.TryReadFieldHeader(num));
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        Assets.Code.Model.Proto.Content.EventPerkTargetProto val2 = new Assets.Code.Model.Proto.Content.EventPerkTargetProto();
                        ProtoBuf.ProtoReader.NoteObject(val2, source);
                        obj = val2;
                    }
                    System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventPerkGoalProto> _goals = obj.goals;
                    if (_goals == null) _goals = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventPerkGoalProto>();
                    // Consecutive goal entries are read here, and each one recurses into the
                    // EventPerkGoalProto Read with a null target.
                    int num2 = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventPerkGoalProto> goals = _goals;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // That nested Read stops at the sub-item boundary set by StartSubItem,
                        // because its own header loop then gets 0.
                        Assets.Code.Model.Proto.Content.EventPerkGoalProto goals2 = Read((Assets.Code.Model.Proto.Content.EventPerkGoalProto)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        goals.Add(goals2);
                    }
                    while (source.TryReadFieldHeader(num2));
                    continue;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        Assets.Code.Model.Proto.Content.EventPerkTargetProto val3 = new Assets.Code.Model.Proto.Content.EventPerkTargetProto();
                        ProtoBuf.ProtoReader.NoteObject(val3, source);
                        obj = val3;
                    }
                    // A null string keeps the prior id, and the specified flag is raised whenever
                    // field 3 is seen.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        obj.id = text;
                    }
                    obj.idSpecified = true;
                    continue;
                }
                default:
                {
                    if (obj == null)
                    {
                        Assets.Code.Model.Proto.Content.EventPerkTargetProto val4 = new Assets.Code.Model.Proto.Content.EventPerkTargetProto();
                        ProtoBuf.ProtoReader.NoteObject(val4, source);
                        obj = val4;
                    }
                    // Unrecognised fields are attached as extension data so Write can emit them
                    // after id.
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        // Ensures the caller receives a non-null, registered object even for an empty message.
        if (obj == null)
        {
            Assets.Code.Model.Proto.Content.EventPerkTargetProto val5 = new Assets.Code.Model.Proto.Content.EventPerkTargetProto();
            ProtoBuf.ProtoReader.NoteObject(val5, source);
            obj = val5;
        }
        return obj;
    }
}

#pragma warning restore 1591
