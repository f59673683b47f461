/*
 * Serializes and deserializes three protobuf message types, the event, its ranking reward and its
 * rod evolve target, with protobuf-net's low-level ProtoWriter and ProtoReader API. Each Write
 * overload emits the set fields in ascending field-number order, and each Read overload loops over
 * field headers and dispatches on the number. Nested messages go to the matching Write or Read
 * overload of this partial class, bracketed by StartSubItem and EndSubItem, so every nested call
 * must sit between a paired start and end on the same writer or reader. Unknown fields are kept as
 * extension data on read and written back last on write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes every present field of the event message in field order 1 to 15. Reference fields are
    /// skipped when null, and value-type fields are skipped unless their matching Specified flag is
    /// set. A default value such as difficulty 0 is therefore still written when its flag is true.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.Content.EventProto value, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted, so a subclass instance throws instead of being written
        // as the base message and losing its extra state. A null value also fails here, because
        // GetType is called on it.
        if (((object) value).GetType() != typeof(Assets.Code.Model.Proto.Content.EventProto)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventProto), ((object) value).GetType());
        }
        // The id is written only when the flag is set and the string is non-null. A flag left true
        // with a null id emits nothing, so on reading the field comes back unspecified.
        if (value.idSpecified) {
            if (value.id != null) {
                // Field 1 with wire type String (length-delimited, 2) makes the tag (1 << 3) | 2 =
                // 10, written as the single byte 0x0A before the string's length and UTF-8 bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value.id, writer);
            }
        }
        // timestamps is a single nested message. Its header uses wire type String because
        // sub-messages are length-delimited; for field 2 that gives the tag byte (2 << 3) | 2 =
        // 0x12.
        if (value.timestamps != null) {
            Assets.Code.Model.Proto.Content.EventStartInfoProto timestamps = value.timestamps;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token;
            // The token returned by StartSubItem must be handed to the EndSubItem that matches it
            // after the nested Write. EndSubItem completes that sub-message's length prefix, so
            // skipping it or swapping tokens between nesting levels corrupts the length framing
            // for everything written afterwards.
            token = ProtoBuf.ProtoWriter.StartSubItem(timestamps, writer);
            Write(timestamps, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        if (value.targetGroupTimeTable != null) {
            // Repeated message fields are not packed. Each element gets its own field-3 header and
            // length-delimited body, so three items produce three separate tag-plus-body records,
            // and an empty list writes nothing at all.
            foreach (Assets.Code.Model.Proto.Content.TargetGroupInfoProto item in value.targetGroupTimeTable) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token;
                token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.offerpacks != null) {
            foreach (Assets.Code.Model.Proto.Content.EventDrivenOfferpackProto item in value.offerpacks) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token;
                token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.challenges != null) {
            foreach (Assets.Code.Model.Proto.Content.EventDrivenChallengeProto item in value.challenges) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token;
                token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.inbox != null) {
            foreach (Assets.Code.Model.Proto.Content.EventInboxMessageProto item in value.inbox) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token;
                token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.basketPartition != null) {
            foreach (Assets.Code.Model.Proto.Content.EventBasketDivisionProto item in value.basketPartition) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token;
                token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.eventLockits != null) {
            Assets.Code.Model.Proto.Content.EventLockitsProto eventLockits = value.eventLockits;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token;
            token = ProtoBuf.ProtoWriter.StartSubItem(eventLockits, writer);
            Write(eventLockits, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        if (value.eventAssetBundles != null) {
            Assets.Code.Model.Proto.Content.EventAssetBundleEntriesProto eventAssetBundles = value.eventAssetBundles;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token;
            token = ProtoBuf.ProtoWriter.StartSubItem(eventAssetBundles, writer);
            Write(eventAssetBundles, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        if (value.baskets != null) {
            foreach (Assets.Code.Model.Proto.Content.EventBasketProto item in value.baskets) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token;
                token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // difficulty is a signed int written as a plain varint rather than zigzag. A negative
        // value is sign-extended to 64 bits and takes 10 bytes on the wire, while small positive
        // values take one byte; field 11 gives the tag (11 << 3) | 0 = 88.
        if (value.difficultySpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value.difficulty, writer);
        }
        if (value.paymentFilter != null) {
            Assets.Code.Model.Proto.Content.EventPaymentFilterProto paymentFilter = value.paymentFilter;
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token;
            token = ProtoBuf.ProtoWriter.StartSubItem(paymentFilter, writer);
            Write(paymentFilter, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // bucketGenerationBuffer is unsigned, so it is written with WriteUInt32 and read back with
        // ReadUInt32. Its size on the wire grows with the magnitude alone, with no sign extension.
        if (value.bucketGenerationBufferSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(value.bucketGenerationBuffer, writer);
        }
        if (value.basketLevelDivision != null) {
            // The elements here are EventBasketDivision, not a Proto-suffixed type, so this calls
            // that type's own Write overload. It is a separate list from basketPartition (field
            // 7), which holds EventBasketDivisionProto items.
            foreach (Assets.Code.Model.Proto.Content.EventBasketDivision item in value.basketLevelDivision) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token;
                token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // showPriority uses field 15, the last number whose tag still fits in one byte: (15 << 3)
        // | 0 = 120. Any field numbered 16 or higher would need a two-byte tag.
        if (value.showPrioritySpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value.showPriority, writer);
        }
        // Unknown fields that Read kept through AppendExtensionData are written back after all
        // known fields. This lets a message pass through this model without dropping fields it
        // does not recognize.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads an event message until ReadFieldHeader returns 0 at the end of the current message or
    /// sub-item. A non-null value is updated rather than replaced, and null makes the method create
    /// a new instance on the first field. Fields may arrive in any order; each case handles its own
    /// number, and a later scalar occurrence overwrites an earlier one.
    /// </summary>
    static Assets.Code.Model.Proto.Content.EventProto Read(Assets.Code.Model.Proto.Content.EventProto value, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        // A header result of 0 ends the loop, which happens at the end of the stream or at the end
        // of the enclosing length-delimited sub-item set up by the caller's StartSubItem.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                // Field numbers without a case are stored as extension data on the instance, not
                // skipped. They are written out again by AppendExtensionData in Write.
                default: {
                    // The instance is created lazily in every case, so the same three lines repeat
                    // in each branch. NoteObject registers the new object with the reader right
                    // after construction, before any nested reads that might refer back to it.
                    if (value == null) {
                        value = new Assets.Code.Model.Proto.Content.EventProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    break;
                }
                case 1: {
                    if (value == null) {
                        value = new Assets.Code.Model.Proto.Content.EventProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // A null string result leaves any existing id in place. The Specified flag is
                    // set whenever field 1 appears, even in that case.
                    string id = reader.ReadString();
                    if (id != null) {
                        value.id = id;
                    }
                    value.idSpecified = true;
                    break;
                }
                case 2: {
                    if (value == null) {
                        value = new Assets.Code.Model.Proto.Content.EventProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // The sub-item token scopes the reader to the nested message's length. That
                    // lets the nested Read stop at its own end and lets EndSubItem check that the
                    // reader ends at that boundary.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // The current timestamps object is passed to its Read overload, and the field
                    // is replaced only by a non-null result, so a null return keeps the previous
                    // sub-message.
                    Assets.Code.Model.Proto.Content.EventStartInfoProto timestamps = Read(value.timestamps, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (timestamps != null) {
                        value.timestamps = timestamps;
                    }
                    break;
                }
                case 3: {
                    if (value == null) {
                        value = new Assets.Code.Model.Proto.Content.EventProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // When the list field is non-null, the new elements are added to the existing
                    // list, so reading into a populated object grows it rather than resetting it.
                    List<Assets.Code.Model.Proto.Content.TargetGroupInfoProto> list = value.targetGroupTimeTable;
                    if (list == null) {
                        list = new List<Assets.Code.Model.Proto.Content.TargetGroupInfoProto>();
                    }
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // The field-3 header has already been consumed by the outer loop, so the first
                    // element is read directly. Passing null makes each element a new instance
                    // rather than a merge.
                    list.Add(Read((Assets.Code.Model.Proto.Content.TargetGroupInfoProto)null, reader));
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // TryReadFieldHeader consumes the next header only when it is field 3 again,
                    // so a run of adjacent elements is read in this tight loop. If another field
                    // comes between them, the remaining field-3 items come back through the switch
                    // and are handled one run at a time.
                    while (reader.TryReadFieldHeader(3)) {
                        ProtoBuf.SubItemToken itemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        list.Add(Read((Assets.Code.Model.Proto.Content.TargetGroupInfoProto)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(itemToken, reader);
                    }
                    break;
                }
                case 4: {
                    if (value == null) {
                        value = new Assets.Code.Model.Proto.Content.EventProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // This case, and the repeated-field cases for fields 5, 6, 7, 10 and 14,
                    // follow the same pattern as field 3 with their own element type and field
                    // number.
                    List<Assets.Code.Model.Proto.Content.EventDrivenOfferpackProto> list = value.offerpacks;
                    if (list == null) {
                        list = new List<Assets.Code.Model.Proto.Content.EventDrivenOfferpackProto>();
                    }
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    list.Add(Read((Assets.Code.Model.Proto.Content.EventDrivenOfferpackProto)null, reader));
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    while (reader.TryReadFieldHeader(4)) {
                        ProtoBuf.SubItemToken itemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        list.Add(Read((Assets.Code.Model.Proto.Content.EventDrivenOfferpackProto)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(itemToken, reader);
                    }
                    break;
                }
                case 5: {
                    if (value == null) {
                        value = new Assets.Code.Model.Proto.Content.EventProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    List<Assets.Code.Model.Proto.Content.EventDrivenChallengeProto> list = value.challenges;
                    if (list == null) {
                        list = new List<Assets.Code.Model.Proto.Content.EventDrivenChallengeProto>();
                    }
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    list.Add(Read((Assets.Code.Model.Proto.Content.EventDrivenChallengeProto)null, reader));
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    while (reader.TryReadFieldHeader(5)) {
                        ProtoBuf.SubItemToken itemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        list.Add(Read((Assets.Code.Model.Proto.Content.EventDrivenChallengeProto)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(itemToken, reader);
                    }
                    break;
                }
                case 6: {
                    if (value == null) {
                        value = new Assets.Code.Model.Proto.Content.EventProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    List<Assets.Code.Model.Proto.Content.EventInboxMessageProto> list = value.inbox;
                    if (list == null) {
                        list = new List<Assets.Code.Model.Proto.Content.EventInboxMessageProto>();
                    }
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    list.Add(Read((Assets.Code.Model.Proto.Content.EventInboxMessageProto)null, reader));
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    while (reader.TryReadFieldHeader(6)) {
                        ProtoBuf.SubItemToken itemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        list.Add(Read((Assets.Code.Model.Proto.Content.EventInboxMessageProto)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(itemToken, reader);
                    }
                    break;
                }
                case 7: {
                    if (value == null) {
                        value = new Assets.Code.Model.Proto.Content.EventProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    List<Assets.Code.Model.Proto.Content.EventBasketDivisionProto> list = value.basketPartition;
                    if (list == null) {
                        list = new List<Assets.Code.Model.Proto.Content.EventBasketDivisionProto>();
                    }
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    list.Add(Read((Assets.Code.Model.Proto.Content.EventBasketDivisionProto)null, reader));
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    while (reader.TryReadFieldHeader(7)) {
                        ProtoBuf.SubItemToken itemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        list.Add(Read((Assets.Code.Model.Proto.Content.EventBasketDivisionProto)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(itemToken, reader);
                    }
                    break;
                }
                case 8: {
                    if (value == null) {
                        value = new Assets.Code.Model.Proto.Content.EventProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Like timestamps, the nested lockits message is read by its overload with the
                    // existing value passed in, and the field is kept unless a non-null result
                    // comes back.
                    Assets.Code.Model.Proto.Content.EventLockitsProto eventLockits = Read(value.eventLockits, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (eventLockits != null) {
                        value.eventLockits = eventLockits;
                    }
                    break;
                }
                case 9: {
                    if (value == null) {
                        value = new Assets.Code.Model.Proto.Content.EventProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.EventAssetBundleEntriesProto eventAssetBundles = Read(value.eventAssetBundles, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (eventAssetBundles != null) {
                        value.eventAssetBundles = eventAssetBundles;
                    }
                    break;
                }
                case 10: {
                    if (value == null) {
                        value = new Assets.Code.Model.Proto.Content.EventProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    List<Assets.Code.Model.Proto.Content.EventBasketProto> list = value.baskets;
                    if (list == null) {
                        list = new List<Assets.Code.Model.Proto.Content.EventBasketProto>();
                    }
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    list.Add(Read((Assets.Code.Model.Proto.Content.EventBasketProto)null, reader));
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    while (reader.TryReadFieldHeader(10)) {
                        ProtoBuf.SubItemToken itemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        list.Add(Read((Assets.Code.Model.Proto.Content.EventBasketProto)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(itemToken, reader);
                    }
                    break;
                }
                case 11: {
                    if (value == null) {
                        value = new Assets.Code.Model.Proto.Content.EventProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // difficulty is read as int32, which matches the sign-extended varint that
                    // Write emits, so a negative value round-trips unchanged.
                    int difficulty = reader.ReadInt32();
                    value.difficulty = difficulty;
                    value.difficultySpecified = true;
                    break;
                }
                case 12: {
                    if (value == null) {
                        value = new Assets.Code.Model.Proto.Content.EventProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.EventPaymentFilterProto paymentFilter = Read(value.paymentFilter, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (paymentFilter != null) {
                        value.paymentFilter = paymentFilter;
                    }
                    break;
                }
                case 13: {
                    if (value == null) {
                        value = new Assets.Code.Model.Proto.Content.EventProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Reading the unsigned value sets its Specified flag, so the next Write emits
                    // field 13 even if the value read was 0.
                    uint bucketGenerationBuffer = reader.ReadUInt32();
                    value.bucketGenerationBuffer = bucketGenerationBuffer;
                    value.bucketGenerationBufferSpecified = true;
                    break;
                }
                case 14: {
                    if (value == null) {
                        value = new Assets.Code.Model.Proto.Content.EventProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    List<Assets.Code.Model.Proto.Content.EventBasketDivision> list = value.basketLevelDivision;
                    if (list == null) {
                        list = new List<Assets.Code.Model.Proto.Content.EventBasketDivision>();
                    }
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    list.Add(Read((Assets.Code.Model.Proto.Content.EventBasketDivision)null, reader));
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    while (reader.TryReadFieldHeader(14)) {
                        ProtoBuf.SubItemToken itemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        list.Add(Read((Assets.Code.Model.Proto.Content.EventBasketDivision)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(itemToken, reader);
                    }
                    break;
                }
                case 15: {
                    if (value == null) {
                        value = new Assets.Code.Model.Proto.Content.EventProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // showPriority, like difficulty, sets its flag on every occurrence; the last
                    // occurrence in the stream wins.
                    int showPriority = reader.ReadInt32();
                    value.showPriority = showPriority;
                    value.showPrioritySpecified = true;
                    break;
                }
            }
        }
        // An empty message, or an empty sub-item, never enters the switch. This still returns a
        // registered instance, so callers never get null from this method.
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.EventProto();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes the ranking reward message: rangeMax as a varint at field 1 when flagged, then each
    /// reward pack element as its own length-delimited field-2 record, then any kept extension
    /// data.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.Content.EventRankingRewardProto value, ProtoBuf.ProtoWriter writer) {
        if (((object) value).GetType() != typeof(Assets.Code.Model.Proto.Content.EventRankingRewardProto)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventRankingRewardProto), ((object) value).GetType());
        }
        // rangeMax is written only when rangeMaxSpecified is true, so an unset flag and a set flag
        // with value 0 produce different bytes: nothing for the first, and tag 0x08 followed by
        // 0x00 for the second.
        if (value.rangeMaxSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value.rangeMax, writer);
        }
        if (value.reward != null) {
            // Each PackElementProto is written by its own overload inside a start/end pair, one
            // field-2 header per element.
            foreach (Assets.Code.Model.Proto.Content.PackElementProto item in value.reward) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token;
                token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a ranking reward message the same way the event reader does, with lazy creation,
    /// extension data for unknown fields, and a fast loop for adjacent repeated elements.
    /// </summary>
    static Assets.Code.Model.Proto.Content.EventRankingRewardProto Read(Assets.Code.Model.Proto.Content.EventRankingRewardProto value, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default: {
                    if (value == null) {
                        value = new Assets.Code.Model.Proto.Content.EventRankingRewardProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    break;
                }
                case 1: {
                    if (value == null) {
                        value = new Assets.Code.Model.Proto.Content.EventRankingRewardProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // A later field-1 occurrence overwrites an earlier one, following protobuf's
                    // last-value-wins rule for scalar fields.
                    int rangeMax = reader.ReadInt32();
                    value.rangeMax = rangeMax;
                    value.rangeMaxSpecified = true;
                    break;
                }
                case 2: {
                    if (value == null) {
                        value = new Assets.Code.Model.Proto.Content.EventRankingRewardProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    List<Assets.Code.Model.Proto.Content.PackElementProto> list = value.reward;
                    if (list == null) {
                        list = new List<Assets.Code.Model.Proto.Content.PackElementProto>();
                    }
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    list.Add(Read((Assets.Code.Model.Proto.Content.PackElementProto)null, reader));
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // Only field-2 headers that directly follow the first element are taken by
                    // this loop; any other header ends it and returns control to the outer switch.
                    while (reader.TryReadFieldHeader(2)) {
                        ProtoBuf.SubItemToken itemToken;
                        itemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        list.Add(Read((Assets.Code.Model.Proto.Content.PackElementProto)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(itemToken, reader);
                    }
                    break;
                }
            }
        }
        // Returns a fresh instance for an empty message so that callers always get a non-null
        // object.
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.EventRankingRewardProto();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes the rod evolve target message. Its field order differs from the event's: the repeated
    /// conditions come first at field 1, then the repeated goals at field 2, and the id last at
    /// field 3.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.Content.EventRodEvolveTargetProto value, ProtoBuf.ProtoWriter writer) {
        if (((object) value).GetType() != typeof(Assets.Code.Model.Proto.Content.EventRodEvolveTargetProto)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventRodEvolveTargetProto), ((object) value).GetType());
        }
        if (value.conditions != null) {
            foreach (Assets.Code.Model.Proto.Content.EventConditionProto item in value.conditions) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token;
                token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.goals != null) {
            foreach (Assets.Code.Model.Proto.Content.EventNoneGoalProto item in value.goals) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token;
                token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // As in the event message, the id needs both its flag and a non-null string. Field 3 with
        // wire type String gives the tag (3 << 3) | 2 = 26.
        if (value.idSpecified) {
            if (value.id != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value.id, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a rod evolve target message. Each condition and goal is read as a new instance, and
    /// field 3 sets the id and its flag.
    /// </summary>
    static Assets.Code.Model.Proto.Content.EventRodEvolveTargetProto Read(Assets.Code.Model.Proto.Content.EventRodEvolveTargetProto value, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default: {
                    if (value == null) {
                        value = new Assets.Code.Model.Proto.Content.EventRodEvolveTargetProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    break;
                }
                case 1: {
                    if (value == null) {
                        value = new Assets.Code.Model.Proto.Content.EventRodEvolveTargetProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    List<Assets.Code.Model.Proto.Content.EventConditionProto> list = value.conditions;
                    if (list == null) {
                        list = new List<Assets.Code.Model.Proto.Content.EventConditionProto>();
                    }
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    list.Add(Read((Assets.Code.Model.Proto.Content.EventConditionProto)null, reader));
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // TryReadFieldHeader(1) gathers the following conditions without going back to
                    // the outer switch; it stops at the first header that is not field 1.
                    while (reader.TryReadFieldHeader(1)) {
                        ProtoBuf.SubItemToken itemToken;
                        itemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        list.Add(Read((Assets.Code.Model.Proto.Content.EventConditionProto)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(itemToken, reader);
                    }
                    break;
                }
                case 2: {
                    if (value == null) {
                        value = new Assets.Code.Model.Proto.Content.EventRodEvolveTargetProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    List<Assets.Code.Model.Proto.Content.EventNoneGoalProto> list = value.goals;
                    if (list == null) {
                        list = new List<Assets.Code.Model.Proto.Content.EventNoneGoalProto>();
                    }
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    list.Add(Read((Assets.Code.Model.Proto.Content.EventNoneGoalProto)null, reader));
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // The goals loop works the same way, with field number 2 and
                    // EventNoneGoalProto elements.
                    while (reader.TryReadFieldHeader(2)) {
                        ProtoBuf.SubItemToken itemToken;
                        itemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        list.Add(Read((Assets.Code.Model.Proto.Content.EventNoneGoalProto)null, reader));
                        ProtoBuf.ProtoReader.EndSubItem(itemToken, reader);
                    }
                    break;
                }
                case 3: {
                    if (value == null) {
                        value = new Assets.Code.Model.Proto.Content.EventRodEvolveTargetProto();
                        ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // A null string leaves the previous id untouched, but idSpecified is still set
                    // to true.
                    string id = reader.ReadString();
                    if (id != null) {
                        value.id = id;
                    }
                    value.idSpecified = true;
                    break;
                }
            }
        }
        // Reached with null only when no field header was read. The new instance is registered
        // with NoteObject just like the instances created inside the switch.
        if (value == null) {
            value = new Assets.Code.Model.Proto.Content.EventRodEvolveTargetProto();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
