/*
 * Converts several content protobuf messages to and from the protobuf wire format, one static Read
 * or Write method per message type, as part of the ProtoSerializer type model. Each Write checks
 * the exact runtime type, then emits the set fields in ascending field-number order and finally
 * any extension data kept from an earlier read. Each Read loops over field headers until the
 * current message or sub-message ends, creating the target object when the first field arrives.
 * Nested messages go through the Read or Write overload for their own type, wrapped in
 * StartSubItem/EndSubItem so the length prefix is handled. Unknown fields are kept as extension
 * data rather than dropped.
 */
using System;

using System.Collections.Generic;

using ProtoBuf.Meta;



public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Reads a DateRangeProto, merging into obj when one is passed in, or creating one otherwise.
    /// Field 1 fills max and field 2 fills min, and both are nested DateProto messages read through
    /// the DateProto overload.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.DateRangeProto Read(Assets.Code.Model.Proto.Content.DateRangeProto obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 when the enclosing message or sub-item is exhausted, so this
        // loop reads exactly the fields belonging to this message and stops without consuming its
        // parent's data.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber) {
                case 1:{
                // The object is created lazily by whichever field arrives first. NoteObject
                // registers it with the reader so reference tracking in protobuf-net can find it,
                // and that registration has to happen before any nested read.
                if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DateRangeProto();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // The current max is handed to the nested Read so that a repeated field 1 merges
                // into the existing DateProto instead of replacing it, which follows protobuf's
                // rule that a message field seen twice is merged.
                Assets.Code.Model.Proto.Content.DateProto existing = obj.max;
                // StartSubItem reads the length prefix and limits the reader to that many bytes,
                // and EndSubItem then checks that the nested Read consumed exactly them. Without
                // this pairing the nested loop would run on into the outer message's fields.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                Assets.Code.Model.Proto.Content.DateProto val = Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                
                // The existing value is kept whenever the nested Read returns null. Here the
                // nested Read always runs and receives the existing value, so the field is
                // assigned whenever a result comes back.
                if(val!=null) {
                                        obj.max = val;
                }
                
            continue;}
                case 2:{
                if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DateRangeProto();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // Field 2 mirrors field 1 but targets min. The field numbers are part of the wire
                // contract, so they have to match the Write side used elsewhere for this type.
                Assets.Code.Model.Proto.Content.DateProto existing = obj.min;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                Assets.Code.Model.Proto.Content.DateProto val = Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                
                if(val!=null) {
                                        obj.min = val;
                }
                
            continue;}
                // Any field number not listed above, such as one added by a newer schema, is
                // copied into the object's extension data. That copy is written back out by the
                // matching Write, so round-tripping keeps it.
                default:
                    if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DateRangeProto();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message, with no fields at all, still produces a fresh, registered instance, so
        // callers never receive null from this method.
        if(obj == null) { obj = new global::Assets.Code.Model.Proto.Content.DateRangeProto();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;



    }
    /// <summary>
    /// Writes a DefaultOfferpackPopupModelProto: field 1 is the string id, field 2 repeats one
    /// nested OfferpackModelProto per element of models, and extension data follows.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.DefaultOfferpackPopupModelProto obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact declared type is accepted, and a subclass instance throws through
        // ThrowUnexpectedSubtype. This generated writer knows only this type's fields, so a
        // subtype's extra members would otherwise be silently lost.
        if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.Content.DefaultOfferpackPopupModelProto)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.DefaultOfferpackPopupModelProto), obj.GetType()); };
        
        // A string is written only when its Specified flag is set and its value is non-null. A
        // specified null id therefore produces no bytes at all, and a reader will see that field
        // as absent.
        if(obj.idSpecified){
            string tmp = obj.id;
            if((object)tmp!=null) {
                                // The header packs the field number and wire type into one varint.
                                // For field 1 with the length-delimited String wire type (2) it is
                                // (1 << 3) | 2 = 10, followed by the UTF-8 length and bytes.
                                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                
                ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            }
        
        // A repeated message field is written unpacked: every element gets its own field-2 header
        // and its own length-delimited body. An empty list writes nothing, and so does a null
        // list.
        if(obj.models!=null) {
            var list = obj.models;
            foreach(Assets.Code.Model.Proto.Content.OfferpackModelProto subValue in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                // The writer's StartSubItem reserves space for the length prefix, and EndSubItem
                // fills it in once the nested Write has finished, so the element's size need not
                // be known beforehand.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subValue, writer);
                                Write(subValue, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Unknown fields captured by a previous Read are appended after the known ones, which lets
        // data from a newer schema pass through unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a DefaultOfferpackPopupModelProto. Field 1 sets id and idSpecified, and each field-2
    /// entry is read as a new OfferpackModelProto and added to the list variable.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.DefaultOfferpackPopupModelProto Read(Assets.Code.Model.Proto.Content.DefaultOfferpackPopupModelProto obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber) {
                case 1:if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DefaultOfferpackPopupModelProto();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // idSpecified is set even when ReadString returns null, so the flag records that
                // the field appeared on the wire and not whether a value was assigned.
                string val = reader.ReadString();
                
                if(val!=null) {
                                        obj.id = val;
                }
                obj.idSpecified = true;
                
            continue;
                case 2:{
                if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DefaultOfferpackPopupModelProto();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // The list variable starts from the object's current models and is newly created
                // only when models is null. Elements are then added to this variable.
                var list = obj.models;
                if (list == null) {
                                                            list = new List<global::Assets.Code.Model.Proto.Content.OfferpackModelProto>();
                    }
                
                
                // The field number is captured so that the loop below can recognise consecutive
                // entries of the same repeated field.
                int field = reader.FieldNumber;
                do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                        list.Add((Assets.Code.Model.Proto.Content.OfferpackModelProto)Read((Assets.Code.Model.Proto.Content.OfferpackModelProto)null, reader));
                                        // TryReadFieldHeader consumes the next header only when it
                                        // carries the same field number, so runs of elements are
                                        // read in one pass. A different header is left in place
                                        // for the outer while loop. Entries of this field that are
                                        // not adjacent come back through case 2 separately.
                                        ProtoBuf.ProtoReader.EndSubItem(token, reader); } while (reader.TryReadFieldHeader(field));
                
            break;}
                
                default:
                    // Unknown fields are saved as extension data, exactly as in the other Read
                    // methods.
                    if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DefaultOfferpackPopupModelProto();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // No fields at all still yields a new, registered instance rather than null.
        if(obj == null) { obj = new global::Assets.Code.Model.Proto.Content.DefaultOfferpackPopupModelProto();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;



    }
    /// <summary>
    /// Writes a DeprecateddEventBasketProto: id as field 1, rankingId as field 2, each
    /// EventTargetsGroupProto in targetsGroup as a repeated field 3, then extension data.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.DeprecateddEventBasketProto obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.Content.DeprecateddEventBasketProto)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.DeprecateddEventBasketProto), obj.GetType()); };
        
        if(obj.idSpecified){
            string tmp = obj.id;
            if((object)tmp!=null) {
                                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                
                ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            }
        // rankingId follows the same rule as id: written only when it is specified and non-null.
        if(obj.rankingIdSpecified){
            string tmp = obj.rankingId;
            if((object)tmp!=null) {
                                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                
                ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            }
        
        // Each group is a separate length-delimited field-3 entry whose body comes from the
        // EventTargetsGroupProto Write overload.
        if(obj.targetsGroup!=null) {
            var list = obj.targetsGroup;
            foreach(Assets.Code.Model.Proto.Content.EventTargetsGroupProto subValue in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subValue, writer);
                                Write(subValue, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a DeprecateddEventBasketProto by field number. The two strings set their value and
    /// Specified flag, and field 3 collects nested EventTargetsGroupProto messages.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.DeprecateddEventBasketProto Read(Assets.Code.Model.Proto.Content.DeprecateddEventBasketProto obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber) {
                case 1:{if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DeprecateddEventBasketProto();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                string val = reader.ReadString();
                
                if(val!=null) {
                                        obj.id = val;
                }
                obj.idSpecified = true;
                
            continue;}
                case 2:{if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DeprecateddEventBasketProto();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // The same string pattern as field 1, applied to rankingId: the Specified flag is
                // set even if the value read is null.
                string val = reader.ReadString();
                
                if(val!=null) {
                                        obj.rankingId = val;
                }
                obj.rankingIdSpecified = true;
                
            continue;}
                case 3:{
                if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DeprecateddEventBasketProto();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // The starting list comes from targetsGroup when it is non-null, and a new list is
                // used otherwise.
                var list = obj.targetsGroup;
                if (list == null) {
                                                            list = new List<global::Assets.Code.Model.Proto.Content.EventTargetsGroupProto>();
                    }
                
                
                // Consecutive field-3 entries are consumed in one do/while, and each element is
                // read into a fresh object because null is passed as the existing value.
                int field = reader.FieldNumber;
                do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                        list.Add((Assets.Code.Model.Proto.Content.EventTargetsGroupProto)Read((Assets.Code.Model.Proto.Content.EventTargetsGroupProto)null, reader));
                                        ProtoBuf.ProtoReader.EndSubItem(token, reader); } while (reader.TryReadFieldHeader(field));
                
            break;}
                
                default:
                    if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DeprecateddEventBasketProto();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) { obj = new global::Assets.Code.Model.Proto.Content.DeprecateddEventBasketProto();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;



    }
    /// <summary>
    /// Writes a DeprecatedEventConditionProto, which holds just two optional strings: condition as
    /// field 1 and conditionType as field 2, each gated by its Specified flag and a null check.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.DeprecatedEventConditionProto obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.Content.DeprecatedEventConditionProto)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.DeprecatedEventConditionProto), obj.GetType()); };
        
        if(obj.conditionSpecified){
            string tmp = obj.condition;
            if((object)tmp!=null) {
                                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                
                ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            }
        // Both fields use the length-delimited String wire type. For field 2 the header byte is (2
        // << 3) | 2 = 18.
        if(obj.conditionTypeSpecified){
            string tmp = obj.conditionType;
            if((object)tmp!=null) {
                                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                
                ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a DeprecatedEventConditionProto. Each of the two string fields records its value, when
    /// it is non-null, and raises its Specified flag.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.DeprecatedEventConditionProto Read(Assets.Code.Model.Proto.Content.DeprecatedEventConditionProto obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber) {
                case 1:{if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DeprecatedEventConditionProto();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                string val = reader.ReadString();
                
                if(val!=null) {
                                        obj.condition = val;
                }
                obj.conditionSpecified = true;
                
            continue;}
                case 2:{if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DeprecatedEventConditionProto();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // Setting conditionTypeSpecified here keeps a later Write emitting the field
                // again, which preserves the round trip.
                string val = reader.ReadString();
                
                if(val!=null) {
                                        obj.conditionType = val;
                }
                obj.conditionTypeSpecified = true;
                
            continue;}
                default:
                    if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DeprecatedEventConditionProto();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) { obj = new global::Assets.Code.Model.Proto.Content.DeprecatedEventConditionProto();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;



    }
    /// <summary>
    /// Writes a DeprecatedEventCriticalHitsTargetProto: conditions as repeated field 1, goals as
    /// repeated field 2, and id as field 3. The nested elements are EventConditionProto and
    /// EventNoneGoalProto, each written by its own overload.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.DeprecatedEventCriticalHitsTargetProto obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.Content.DeprecatedEventCriticalHitsTargetProto)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.DeprecatedEventCriticalHitsTargetProto), obj.GetType()); };
        
        if(obj.conditions!=null) {
            var list = obj.conditions;
            foreach(Assets.Code.Model.Proto.Content.EventConditionProto subValue in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subValue, writer);
                                Write(subValue, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // goals is handled the same way as conditions but under field number 2, so a reader can
        // tell the two lists apart only by field number.
        if(obj.goals!=null) {
            var list = obj.goals;
            foreach(Assets.Code.Model.Proto.Content.EventNoneGoalProto subValue in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subValue, writer);
                                Write(subValue, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // id comes last here because it is field 3, and fields are emitted in ascending number
        // order.
        if(obj.idSpecified){
            string tmp = obj.id;
            if((object)tmp!=null) {
                                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                
                ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a DeprecatedEventCriticalHitsTargetProto. Fields 1 and 2 collect nested messages and
    /// field 3 reads the id string.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.DeprecatedEventCriticalHitsTargetProto Read(Assets.Code.Model.Proto.Content.DeprecatedEventCriticalHitsTargetProto obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber) {
                case 1:{
                if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DeprecatedEventCriticalHitsTargetProto();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                var list = obj.conditions;
                if (list == null) {
                                                            list = new List<global::Assets.Code.Model.Proto.Content.EventConditionProto>();
                    }
                
                
                // The captured field number lets TryReadFieldHeader consume only the consecutive
                // field-1 entries. A field-2 or field-3 header ends the run and falls back to the
                // switch.
                int field = reader.FieldNumber;
                do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                        list.Add((Assets.Code.Model.Proto.Content.EventConditionProto)Read((Assets.Code.Model.Proto.Content.EventConditionProto)null, reader));
                                        ProtoBuf.ProtoReader.EndSubItem(token, reader); } while (reader.TryReadFieldHeader(field));
                
            break;}
                case 2:{
                if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DeprecatedEventCriticalHitsTargetProto();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                var list = obj.goals;
                if (list == null) {
                                                            list = new List<global::Assets.Code.Model.Proto.Content.EventNoneGoalProto>();
                    }
                
                
                int field = reader.FieldNumber;
                do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                        list.Add((Assets.Code.Model.Proto.Content.EventNoneGoalProto)Read((Assets.Code.Model.Proto.Content.EventNoneGoalProto)null, reader));
                                        ProtoBuf.ProtoReader.EndSubItem(token, reader); } while (reader.TryReadFieldHeader(field));
                
            break;}
                // Unlike the list cases, this case ends with continue, although both forms go
                // straight back to the next field header.
                case 3:if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DeprecatedEventCriticalHitsTargetProto();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                string val = reader.ReadString();
                
                if(val!=null) {
                                        obj.id = val;
                }
                obj.idSpecified = true;
                
            continue;
                default:
                    if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DeprecatedEventCriticalHitsTargetProto();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) { obj = new global::Assets.Code.Model.Proto.Content.DeprecatedEventCriticalHitsTargetProto();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;



    }
    /// <summary>
    /// Writes a DeprecatedEventRankingProto. clanRewards and rewards are both repeated
    /// EventRankingRewardProto lists, on fields 1 and 3. Three optional flags follow on fields 4 to
    /// 6, and topSize is written on field 7.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.DeprecatedEventRankingProto obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.Content.DeprecatedEventRankingProto)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.DeprecatedEventRankingProto), obj.GetType()); };
        
        if(obj.clanRewards!=null) {
            var list = obj.clanRewards;
            foreach(Assets.Code.Model.Proto.Content.EventRankingRewardProto subValue in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subValue, writer);
                                Write(subValue, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.idSpecified){
            string tmp = obj.id;
            if((object)tmp!=null) {
                                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                
                ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            }
        if(obj.rewards!=null) {
            var list = obj.rewards;
            foreach(Assets.Code.Model.Proto.Content.EventRankingRewardProto subValue in list) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subValue, writer);
                                Write(subValue, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Value-type fields need no null check: they are gated only by their Specified flag and
        // written as varints. true encodes as 1 and false as 0, so field 4 set to true becomes the
        // bytes 32, 1.
        if(obj.showClanRankingSpecified){
            bool val = obj.showClanRanking;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
        }
        if(obj.showRankingSpecified){
            bool val = obj.showRanking;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
        }
        if(obj.showRankingInClanSpecified){
            bool val = obj.showRankingInClan;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
        }
        // topSize is a varint Int32. A value of 5 becomes the header (7 << 3) | 0 = 56 followed by
        // the single byte 5, whereas a negative value is sign-extended and takes ten bytes.
        if(obj.topSizeSpecified){
            int val = obj.topSize;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a DeprecatedEventRankingProto. The two reward lists are read as runs of nested
    /// messages, and the bools and topSize are assigned directly along with their Specified flags.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.DeprecatedEventRankingProto Read(Assets.Code.Model.Proto.Content.DeprecatedEventRankingProto obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber) {
                case 1:{
                if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DeprecatedEventRankingProto();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                var list = obj.clanRewards;
                if (list == null) {
                                                            list = new List<global::Assets.Code.Model.Proto.Content.EventRankingRewardProto>();
                    }
                
                
                // The clanRewards run stops at the first header that is not field 1. The element
                // type is the same as for rewards, so only the field number separates the two
                // lists.
                int field = reader.FieldNumber;
                do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                        list.Add((Assets.Code.Model.Proto.Content.EventRankingRewardProto)Read((Assets.Code.Model.Proto.Content.EventRankingRewardProto)null, reader));
                                        ProtoBuf.ProtoReader.EndSubItem(token, reader); } while (reader.TryReadFieldHeader(field));
                
            break;}
                case 2:{if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DeprecatedEventRankingProto();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                string val = reader.ReadString();
                
                if(val!=null) {
                                        obj.id = val;
                }
                obj.idSpecified = true;
                
            continue;}
                case 3:{
                if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DeprecatedEventRankingProto();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                var list = obj.rewards;
                if (list == null) {
                                                            list = new List<global::Assets.Code.Model.Proto.Content.EventRankingRewardProto>();
                    }
                
                
                int field = reader.FieldNumber;
                do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                        list.Add((Assets.Code.Model.Proto.Content.EventRankingRewardProto)Read((Assets.Code.Model.Proto.Content.EventRankingRewardProto)null, reader));
                                        ProtoBuf.ProtoReader.EndSubItem(token, reader); } while (reader.TryReadFieldHeader(field));
                
            break;}
                // A bool cannot be null, so the value is assigned unconditionally and
                // showClanRankingSpecified is raised. An explicit false therefore survives a round
                // trip as specified.
                case 4:{if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DeprecatedEventRankingProto();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                bool val = reader.ReadBoolean();
                
                                    obj.showClanRanking = val;
                obj.showClanRankingSpecified = true;
                
            continue;}
                case 5:{if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DeprecatedEventRankingProto();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                bool val = reader.ReadBoolean();
                
                                    obj.showRanking = val;
                obj.showRankingSpecified = true;
                
            continue;}
                case 6:{if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DeprecatedEventRankingProto();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                bool val = reader.ReadBoolean();
                
                                    obj.showRankingInClan = val;
                obj.showRankingInClanSpecified = true;
                
            continue;}
                // ReadInt32 decodes the varint written by WriteInt32, including the ten-byte form
                // used for negative values.
                case 7:{if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DeprecatedEventRankingProto();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                int val = reader.ReadInt32();
                
                                    obj.topSize = val;
                obj.topSizeSpecified = true;
                
            continue;}
                default:
                    if(obj==null) { obj = new global::Assets.Code.Model.Proto.Content.DeprecatedEventRankingProto();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) { obj = new global::Assets.Code.Model.Proto.Content.DeprecatedEventRankingProto();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;



    }
    /// <summary>
    /// Writes a DeprecatedEventRankingRewardProto: id as field 1, order as field 2, rangeInPercent
    /// as field 3, rangeMax as field 4 and rewardId as field 5, each only when its Specified flag
    /// is set.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.DeprecatedEventRankingRewardProto obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.Content.DeprecatedEventRankingRewardProto)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.DeprecatedEventRankingRewardProto), obj.GetType()); };
        
        if(obj.idSpecified){
            string tmp = obj.id;
            if((object)tmp!=null) {
                                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                
                ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            }
        // order is a varint Int32 gated only by orderSpecified, so a specified 0 is still written,
        // as the bytes 16, 0.
        if(obj.orderSpecified){
            int val = obj.order;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        // rangeInPercent is written as a varint boolean on field 3 whenever its flag is set, even
        // when the value is false.
        if(obj.rangeInPercentSpecified){
            bool val = obj.rangeInPercent;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
        }
        // rangeMax uses the same varint Int32 encoding as order. With field 4, a value of 100
        // becomes the header 32 followed by the byte 100.
        if(obj.rangeMaxSpecified){
            int val = obj.rangeMax;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        }
        // rewardId, like id, is skipped when it is null even if rewardIdSpecified is set.
        if(obj.rewardIdSpecified){
            string tmp = obj.rewardId;
            if((object)tmp!=null) {
                                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                
                ProtoBuf.ProtoWriter.WriteString(tmp, writer);
            }
            }
        // Extension data is appended last, after field 5, so any unknown fields a reader kept
        // follow the known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
