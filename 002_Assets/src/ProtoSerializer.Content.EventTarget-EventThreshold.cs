/*
 * Converts event content objects to and from the protobuf wire format, using protobuf-net's
 * ProtoWriter and ProtoReader directly. Each Write overload first rejects derived types. It then
 * emits the known fields in ascending field-number order, each gated by its Specified flag, writes
 * nested lists as length-delimited sub-items through the matching Write overload, and finally
 * re-emits any unknown fields kept from an earlier read. Each Read overload loops over field
 * headers until the current message or sub-item ends, creates the target object on the first field
 * it meets, dispatches on the field number and stores unrecognised fields as extension data.
 * Objects nest as group to target to condition, type to entry, and threshold to reward element.
 * Every recursive call must sit between a StartSubItem and its matching EndSubItem, so that the
 * length prefix and the reader's bounds line up.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Serializes one EventTargetProto as fields 1 to 8. Scalars and strings are written only when
    /// flagged as specified, and conditions are written as repeated nested messages. The caller has
    /// already written this object's own header and opened its sub-item.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.EventTargetProto obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The check compares exact runtime types, so an instance of a derived class throws here
        // instead of being silently written with only the base fields.
        if((object)((object)obj).GetType() != (object)typeof(global::Assets.Code.Model.Proto.Content.EventTargetProto)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.EventTargetProto), ((object)obj).GetType());
        global::Assets.Code.Model.Proto.Content.EventTargetProto typedObj = (global::Assets.Code.Model.Proto.Content.EventTargetProto)obj;
        // The Specified flag, not the value, decides whether the field goes on the wire. A limit
        // of 0 with the flag set is written, while a limit of 50 with the flag clear is omitted
        // entirely.
        if(typedObj.limitSpecified)
        {
            global::System.Int32 tmp = typedObj.limit;
            // Field 1 is written as a plain varint. Under protobuf's int32 encoding a negative
            // limit takes ten bytes, while small positive values take one or two.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
        }
        if(typedObj.pointsSpecified)
        {
            global::System.Int32 tmp = typedObj.points;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
        }
        // A null list and an empty list both produce no bytes, so after a round trip the reader
        // cannot tell them apart. Each element gets its own field-3 header, making this an
        // unpacked repeated field.
        if(typedObj.conditions != null)
        {
            global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.EventConditionProto> tmp = typedObj.conditions;
            // List's struct enumerator avoids a boxed allocation. Changing the list while this
            // loop runs makes MoveNext throw InvalidOperationException.
            global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.EventConditionProto>.Enumerator en = tmp.GetEnumerator();
            while(en.MoveNext())
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                // StartSubItem reserves room for the length prefix and returns a token, and
                // EndSubItem fills in the real length once the nested fields are written. Every
                // start must be matched by its own end in nesting order.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(en.Current, writer);
                // Overload resolution picks the EventConditionProto writer from the static element
                // type. That writer's exact-type check applies to each element.
                ProtoSerializer.Write(en.Current, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Strings need both the flag and a non-null value. A flagged null is skipped rather than
        // written as an empty string, whereas an empty string is written as a zero-length field.
        if (typedObj.translationIdSpecified && typedObj.translationId != null)
        {
            global::System.String tmp = typedObj.translationId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
        }
        if(typedObj.bestOfSpecified)
        {
            global::System.Boolean tmp = typedObj.bestOf;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer);
        }
        if(typedObj.goalTypeSpecified)
        {
            global::Assets.Code.Model.Proto.Content.EventGoalEnumProto tmp = typedObj.goalType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            // The switch maps each enum member to an explicit wire number instead of casting, so
            // the wire numbers do not depend on the C# enum's underlying values. For example,
            // GET_LURE_GOAL is written as 4 and FISH_DAMAGE_GOAL as 20. A new enum member needs a
            // case both here and in Read, or it falls into the default branch.
            switch(tmp)
            {
            case global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.PLAY_DUEL_GOAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.DUEL_WIN_STREAK_GOAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.CATCH_FISH_GOAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.CATCH_FISH_SUMMARY_GOAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.GET_LURE_GOAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.UPGRADE_LURE_GOAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.DONATE_LURE_GOAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.GET_RESOURCES_GOAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.GET_BUFF_GOAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.USE_BUFF_GOAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.GET_PERK_GOAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.FINISH_CHALLENGE_GOAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.FINISH_CHAMPIONSHIPS_GOAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.OPEN_BOOSTER_GOAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.GET_ROD_GOAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.EVOLVE_ROD_GOAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.REDRAW_ROD_GOAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.BEST_CATCH_FISH_GOAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.OPEN_CHEST_GOAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.ADD_CHEST_HOOK_GOAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.FISH_DAMAGE_GOAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                break;
            default:
                // By this point the field-6 header has already been written, so throwing leaves
                // the writer holding a header with no value after it.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp);
                break;
            }
        }
        if (typedObj.groupIdSpecified && typedObj.groupId != null)
        {
            global::System.String tmp = typedObj.groupId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
        }
        if(typedObj.indexSpecified)
        {
            global::System.Int32 tmp = typedObj.index;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
        }
        // Unknown fields captured by Read's default branch are appended after the known ones. Data
        // from fields this class does not model therefore survives a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(typedObj, writer);
    }
    /// <summary>
    /// Reads fields into the given instance, merging into it, or into a new one when value is null.
    /// The method returns the instance that received the data. When called for a nested item, the
    /// reader is already bounded to that item's bytes.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.EventTargetProto Read(global::Assets.Code.Model.Proto.Content.EventTargetProto value, global::ProtoBuf.ProtoReader source)
    {
        // The enum result is declared at method scope, which is why the string cases below use
        // tmp2 for their local.
        global::Assets.Code.Model.Proto.Content.EventGoalEnumProto tmp;
        int num;
        // ReadFieldHeader returns 0 at the end of the stream or of the current sub-item, which
        // ends the loop. The switch is the loop's whole body.
        while((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
        
            case 1:
                // The object is created lazily on the first field of any kind, and NoteObject
                // registers it with the reader before any data is stored on it. The same guard
                // repeats in every case, because any field may arrive first.
                if (value == null) { value = new global::Assets.Code.Model.Proto.Content.EventTargetProto(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                // A scalar field seen twice simply overwrites, so the last occurrence wins. The
                // flag is set so that a later Write emits the value again.
                value.limit = source.ReadInt32();
                value.limitSpecified = true;
                break;
            case 2:
                if (value == null) { value = new global::Assets.Code.Model.Proto.Content.EventTargetProto(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.points = source.ReadInt32();
                value.pointsSpecified = true;
                break;
            case 3:
                if (value == null) { value = new global::Assets.Code.Model.Proto.Content.EventTargetProto(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                // Decoded conditions are appended to the existing list rather than replacing it.
                // Merging into an object that already holds conditions therefore keeps the old
                // items ahead of the new ones.
                global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.EventConditionProto> conditions = value.conditions;
                if(conditions == null) conditions = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.EventConditionProto>();
                // The current field number, 3, is remembered so that TryReadFieldHeader consumes
                // the next header only if it is also 3. With fields 3, 3, 5, two conditions are
                // read in one pass, and field 5 is left for the outer loop. With 3, 1, 3, this
                // block is simply entered twice.
                int fieldNumber = source.FieldNumber;
                do
                {
                global::Assets.Code.Model.Proto.Content.EventConditionProto newItem;
                
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. This lets the nested Read's loop stop at the item's end, and
                    // EndSubItem then restores the outer bounds.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing null makes the nested Read build a fresh condition for each element.
                    // Because that Read always returns an instance, even a zero-length item adds a
                    // non-null entry.
                    newItem = ProtoSerializer.Read((global::Assets.Code.Model.Proto.Content.EventConditionProto)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
    conditions.Add(newItem);
                }
                while(source.TryReadFieldHeader(fieldNumber));
                break;
            case 4:
                if (value == null) { value = new global::Assets.Code.Model.Proto.Content.EventTargetProto(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                {
                    // If ReadString yields null, the existing translationId is kept, yet the
                    // Specified flag below is still set to true.
                    string tmp2 = source.ReadString();
                    if (tmp2 != null) value.translationId = tmp2;
                }
                value.translationIdSpecified = true;
                break;
            case 5:
                if (value == null) { value = new global::Assets.Code.Model.Proto.Content.EventTargetProto(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.bestOf = source.ReadBoolean();
                value.bestOfSpecified = true;
                break;
            case 6:
                if (value == null) { value = new global::Assets.Code.Model.Proto.Content.EventTargetProto(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                // The raw wire integer is mapped back through an explicit switch that mirrors
                // Write. For example, 17 becomes BEST_CATCH_FISH_GOAL, while 21 or -1 reaches the
                // default branch.
                int enumValue = source.ReadInt32();
                switch(enumValue)
                {
                case 0:
                    tmp = global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.PLAY_DUEL_GOAL;
                    break;
                case 1:
                    tmp = global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.DUEL_WIN_STREAK_GOAL;
                    break;
                case 2:
                    tmp = global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.CATCH_FISH_GOAL;
                    break;
                case 3:
                    tmp = global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.CATCH_FISH_SUMMARY_GOAL;
                    break;
                case 4:
                    tmp = global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.GET_LURE_GOAL;
                    break;
                case 5:
                    tmp = global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.UPGRADE_LURE_GOAL;
                    break;
                case 6:
                    tmp = global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.DONATE_LURE_GOAL;
                    break;
                case 7:
                    tmp = global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.GET_RESOURCES_GOAL;
                    break;
                case 8:
                    tmp = global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.GET_BUFF_GOAL;
                    break;
                case 9:
                    tmp = global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.USE_BUFF_GOAL;
                    break;
                case 10:
                    tmp = global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.GET_PERK_GOAL;
                    break;
                case 11:
                    tmp = global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.FINISH_CHALLENGE_GOAL;
                    break;
                case 12:
                    tmp = global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.FINISH_CHAMPIONSHIPS_GOAL;
                    break;
                case 13:
                    tmp = global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.OPEN_BOOSTER_GOAL;
                    break;
                case 14:
                    tmp = global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.GET_ROD_GOAL;
                    break;
                case 15:
                    tmp = global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.EVOLVE_ROD_GOAL;
                    break;
                case 16:
                    tmp = global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.REDRAW_ROD_GOAL;
                    break;
                case 17:
                    tmp = global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.BEST_CATCH_FISH_GOAL;
                    break;
                case 18:
                    tmp = global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.OPEN_CHEST_GOAL;
                    break;
                case 19:
                    tmp = global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.ADD_CHEST_HOOK_GOAL;
                    break;
                case 20:
                    tmp = global::Assets.Code.Model.Proto.Content.EventGoalEnumProto.FISH_DAMAGE_GOAL;
                    break;
                default:
                    // ThrowEnumException throws for the out-of-range value. The following throw
                    // ends this path for C#'s definite-assignment rule, so that tmp is known to be
                    // assigned at the line after the switch.
                    source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.Content.EventGoalEnumProto), enumValue);
                    throw new global::ProtoBuf.ProtoException("Reached unreachable code");
                }
                // Both the value and its flag are set only after a successful mapping, so a bad
                // enum number leaves goalType untouched.
                value.goalType = tmp;
                value.goalTypeSpecified = true;
                break;
            case 7:
                if (value == null) { value = new global::Assets.Code.Model.Proto.Content.EventTargetProto(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                {
                    string tmp2 = source.ReadString();
                    if (tmp2 != null) value.groupId = tmp2;
                }
                value.groupIdSpecified = true;
                break;
            case 8:
                if (value == null) { value = new global::Assets.Code.Model.Proto.Content.EventTargetProto(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                value.index = source.ReadInt32();
                value.indexSpecified = true;
                break;
            // Any unrecognised field number, such as 9, is consumed and stored on the object as
            // extension data, which the matching Write appends again at the end. Without this step
            // the reader would lose the field's bytes rather than keep them.
            default:
                if (value == null) { value = new global::Assets.Code.Model.Proto.Content.EventTargetProto(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                source.AppendExtensionData(value);
                break;
        }
        // An empty message, such as a zero-length sub-item, never enters the switch. This line
        // makes sure a new instance is still returned instead of null.
        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.EventTargetProto(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a reference made of two optional strings: id as field 1 and targetType as field 2,
    /// followed by any preserved unknown fields.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.EventTargetRefProto obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)((object)obj).GetType() != (object)typeof(global::Assets.Code.Model.Proto.Content.EventTargetRefProto)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.EventTargetRefProto), ((object)obj).GetType());
        global::Assets.Code.Model.Proto.Content.EventTargetRefProto typedObj = (global::Assets.Code.Model.Proto.Content.EventTargetRefProto)obj;
        // As with the other strings, the id is written only when it is flagged and non-null.
        if (typedObj.idSpecified && typedObj.id != null)
        {
            global::System.String tmp = typedObj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
        }
        if (typedObj.targetTypeSpecified && typedObj.targetType != null)
        {
            global::System.String tmp = typedObj.targetType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(typedObj, writer);
    }
    /// <summary>
    /// Reads the two string fields into value, creating the instance on the first field or, for an
    /// empty message, after the loop. Later occurrences of the same field overwrite earlier ones.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.EventTargetRefProto Read(global::Assets.Code.Model.Proto.Content.EventTargetRefProto value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
        
            case 1:
                if (value == null) { value = new global::Assets.Code.Model.Proto.Content.EventTargetRefProto(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                {
                    // A null result keeps any id already present, but the flag is still marked as
                    // specified.
                    string tmp = source.ReadString();
                    if (tmp != null) value.id = tmp;
                }
                value.idSpecified = true;
                break;
            case 2:
                if (value == null) { value = new global::Assets.Code.Model.Proto.Content.EventTargetRefProto(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                {
                    string tmp = source.ReadString();
                    if (tmp != null) value.targetType = tmp;
                }
                value.targetTypeSpecified = true;
                break;
            default:
                if (value == null) { value = new global::Assets.Code.Model.Proto.Content.EventTargetRefProto(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                // Unrecognised field numbers are stored on the object as extension data so that
                // Write can emit them again.
                source.AppendExtensionData(value);
                break;
        }
        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.EventTargetRefProto(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a group as its id in field 1 and its targets in field 2. Each target is written as a
    /// nested message by the EventTargetProto writer above, so one call serializes the whole group,
    /// target and condition tree.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.EventTargetsGroupProto obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)((object)obj).GetType() != (object)typeof(global::Assets.Code.Model.Proto.Content.EventTargetsGroupProto)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.EventTargetsGroupProto), ((object)obj).GetType());
        global::Assets.Code.Model.Proto.Content.EventTargetsGroupProto typedObj = (global::Assets.Code.Model.Proto.Content.EventTargetsGroupProto)obj;
        if (typedObj.idSpecified && typedObj.id != null)
        {
            global::System.String tmp = typedObj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
        }
        // Targets are repeated one header per element, and a null list writes nothing, just as an
        // empty one does.
        if(typedObj.targets != null)
        {
            global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.EventTargetProto> tmp = typedObj.targets;
            global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.EventTargetProto>.Enumerator en = tmp.GetEnumerator();
            while(en.MoveNext())
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // The token for each target's sub-item must be closed before the next target
                // starts, because the nested writer opens its own sub-items for conditions inside
                // this one.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(en.Current, writer);
                ProtoSerializer.Write(en.Current, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(typedObj, writer);
    }
    /// <summary>
    /// Reads a group, decoding each field-2 item with the EventTargetProto reader above, which in
    /// turn reads that target's conditions. Unknown fields are kept as extension data.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.EventTargetsGroupProto Read(global::Assets.Code.Model.Proto.Content.EventTargetsGroupProto value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
        
            case 1:
                if (value == null) { value = new global::Assets.Code.Model.Proto.Content.EventTargetsGroupProto(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                {
                    string tmp = source.ReadString();
                    if (tmp != null) value.id = tmp;
                }
                value.idSpecified = true;
                break;
            case 2:
                if (value == null) { value = new global::Assets.Code.Model.Proto.Content.EventTargetsGroupProto(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.EventTargetProto> targets = value.targets;
                if(targets == null) targets = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.EventTargetProto>();
                // Consecutive field-2 entries are read in one pass. A non-matching header is left
                // for the outer loop to dispatch.
                int fieldNumber = source.FieldNumber;
                do
                {
                global::Assets.Code.Model.Proto.Content.EventTargetProto newItem;
                
                    // Each target's length prefix bounds the nested read, so the target's own loop
                    // stops at its end and cannot consume the group's next field.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    newItem = ProtoSerializer.Read((global::Assets.Code.Model.Proto.Content.EventTargetProto)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
    // Each decoded target is appended, so a merge adds to any targets already present.
    targets.Add(newItem);
                }
                while(source.TryReadFieldHeader(fieldNumber));
                break;
            default:
                if (value == null) { value = new global::Assets.Code.Model.Proto.Content.EventTargetsGroupProto(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                source.AppendExtensionData(value);
                break;
        }
        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.EventTargetsGroupProto(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a target type as an optional id (field 1) and time (field 2), followed by its values
    /// as repeated EntryProto messages in field 3.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.EventTargetTypeProto obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)((object)obj).GetType() != (object)typeof(global::Assets.Code.Model.Proto.Content.EventTargetTypeProto)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.EventTargetTypeProto), ((object)obj).GetType());
        global::Assets.Code.Model.Proto.Content.EventTargetTypeProto typedObj = (global::Assets.Code.Model.Proto.Content.EventTargetTypeProto)obj;
        if (typedObj.idSpecified && typedObj.id != null)
        {
            global::System.String tmp = typedObj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
        }
        // Like the other integers, time is written whenever its flag is set, including when it is
        // zero.
        if(typedObj.timeSpecified)
        {
            global::System.Int32 tmp = typedObj.time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
        }
        // Each entry is delegated to the EntryProto writer inside its own length-delimited
        // sub-item.
        if(typedObj.values != null)
        {
            global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.EntryProto> tmp = typedObj.values;
            global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.EntryProto>.Enumerator en = tmp.GetEnumerator();
            while(en.MoveNext())
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(en.Current, writer);
                ProtoSerializer.Write(en.Current, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(typedObj, writer);
    }
    /// <summary>
    /// Reads a target type. Scalar fields overwrite, entries are appended, and unknown fields are
    /// stored as extension data.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.EventTargetTypeProto Read(global::Assets.Code.Model.Proto.Content.EventTargetTypeProto value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
        
            case 1:
                if (value == null) { value = new global::Assets.Code.Model.Proto.Content.EventTargetTypeProto(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                {
                    string tmp = source.ReadString();
                    if (tmp != null) value.id = tmp;
                }
                value.idSpecified = true;
                break;
            case 2:
                if (value == null) { value = new global::Assets.Code.Model.Proto.Content.EventTargetTypeProto(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                // The time comes back as a signed 32-bit value and is marked specified, so writing
                // it again reproduces the same field.
                value.time = source.ReadInt32();
                value.timeSpecified = true;
                break;
            case 3:
                if (value == null) { value = new global::Assets.Code.Model.Proto.Content.EventTargetTypeProto(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.EntryProto> values = value.values;
                if(values == null) values = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.EntryProto>();
                // The remembered field number, 3, lets the do/while take every adjacent entry
                // without returning to the outer switch.
                int fieldNumber = source.FieldNumber;
                do
                {
                global::Assets.Code.Model.Proto.Content.EntryProto newItem;
                
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each entry is read into a fresh object, because null is passed as the target
                    // instance.
                    newItem = ProtoSerializer.Read((global::Assets.Code.Model.Proto.Content.EntryProto)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
    values.Add(newItem);
                }
                while(source.TryReadFieldHeader(fieldNumber));
                break;
            default:
                if (value == null) { value = new global::Assets.Code.Model.Proto.Content.EventTargetTypeProto(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
                source.AppendExtensionData(value);
                break;
        }
        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.EventTargetTypeProto(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a threshold: setId and id as strings, goal as an integer, reward as repeated
    /// PackElementProto messages, and type as a mapped enum, in field order 1 to 5, followed by
    /// preserved unknown fields.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.EventThresholdProto obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)((object)obj).GetType() != (object)typeof(global::Assets.Code.Model.Proto.Content.EventThresholdProto)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.EventThresholdProto), ((object)obj).GetType());
        global::Assets.Code.Model.Proto.Content.EventThresholdProto typedObj = (global::Assets.Code.Model.Proto.Content.EventThresholdProto)obj;
        // setId and id each require both their flag and a non-null value before a header is
        // written.
        if (typedObj.setIdSpecified && typedObj.setId != null)
        {
            global::System.String tmp = typedObj.setId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
        }
        if (typedObj.idSpecified && typedObj.id != null)
        {
            global::System.String tmp = typedObj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp, writer);
        }
        // The goal is written even when it is 0, provided goalSpecified is true.
        if(typedObj.goalSpecified)
        {
            global::System.Int32 tmp = typedObj.goal;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
        }
        // Each reward element becomes a separate field-4 sub-item written by the PackElementProto
        // overload, and a null list writes nothing.
        if(typedObj.reward != null)
        {
            global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.PackElementProto> tmp = typedObj.reward;
            global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.PackElementProto>.Enumerator en = tmp.GetEnumerator();
            while(en.MoveNext())
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(en.Current, writer);
                ProtoSerializer.Write(en.Current, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // The grade enum is mapped to wire values starting at 1, running from BRONZE_THRESHOLD as
        // 1 up to OBSIDIAN_THRESHOLD as 7. None of these members is written as 0.
        if(typedObj.typeSpecified)
        {
            global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto tmp = typedObj.type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            switch(tmp)
            {
            case global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.BRONZE_THRESHOLD:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.SILVER_THRESHOLD:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.GOLD_THRESHOLD:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.PLATINUM_THRESHOLD:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.DIAMOND_THRESHOLD:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.PEARL_THRESHOLD:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                break;
            case global::Assets.Code.Model.Proto.Content.ThresholdGradeEnumProto.OBSIDIAN_THRESHOLD:
                global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                break;
            default:
                // An enum value with no case throws after the field-5 header has already gone out,
                // leaving that header without a value.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp);
                break;
            }
        }
        // Extension data goes last here too, so unknown threshold fields follow all of the known
        // ones on the wire.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(typedObj, writer);
    }

}
